/*
 * Connects the Java listener interface and managed code in both directions. When Java calls
 * onFinishButtonTapped, the static wrapper waits for bridge processing, finds the managed listener
 * for the Java this reference, wraps the Java Set as a managed collection, and calls
 * OnFinishButtonTapped. Any exception goes to the runtime's unhandled-exception handler and does
 * not propagate into Java. In the other direction, the instance method turns a managed collection
 * into a Java Set and invokes the Java object's abstract method.
 */
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Find.UI.Platform.Android {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/find/ui/BarcodeFindViewUiListener", DoNotGenerateAcw=true)]
	internal class IBarcodeFindViewUiListenerProxyInvoker : global::Java.Lang.Object, IBarcodeFindViewUiListenerProxy {
		/// <summary>
		/// Peer-member table for the Java listener interface. The method call and all three
		/// threshold/peer properties read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members_com_evsanix_datacapture_barcode_find_ui_BarcodeFindViewUiListener = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/find/ui/BarcodeFindViewUiListener", typeof (IBarcodeFindViewUiListenerProxyInvoker));

		static nint java_class_ref {
			get { return _members_com_evsanix_datacapture_barcode_find_ui_BarcodeFindViewUiListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_evsanix_datacapture_barcode_find_ui_BarcodeFindViewUiListener; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members_com_evsanix_datacapture_barcode_find_ui_BarcodeFindViewUiListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_evsanix_datacapture_barcode_find_ui_BarcodeFindViewUiListener.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor. It takes a handle to a Java object and an ownership mode, and has
		/// no parameterless form.
		/// </summary>
		public IBarcodeFindViewUiListenerProxyInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

#pragma warning disable 0169
		static global::System.Delegate cb_onFinishButtonTapped_OnFinishButtonTapped_Ljava_util_Set__V;

		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		static void n_OnFinishButtonTapped_Ljava_util_Set__mm_wrapper (nint jnienv, nint native__this, nint native_foundItems)
		{
			// Blocks until the runtime's pending GC bridge work is done, before any managed peer
			// is looked up.
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_OnFinishButtonTapped_Ljava_util_Set_ (jnienv, native__this, native_foundItems);
			} catch (global::System.Exception __e) {
				nint __jnienv = jnienv;
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}
#pragma warning restore 0169

		static void n_OnFinishButtonTapped_Ljava_util_Set_ (nint jnienv, nint native__this, nint native_foundItems)
		{
			var __this = global::Java.Lang.Object.GetObject<IBarcodeFindViewUiListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both handles use DoNotTransfer because they belong to the Java caller for the length
			// of the callback, so the wrappers must not release them.
			var foundItems = global::Android.Runtime.JavaSet<Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.BarcodeFindItemProxy>.FromJniHandle (native_foundItems, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFinishButtonTapped (foundItems);
		}

		public unsafe void OnFinishButtonTapped (global::System.Collections.Generic.ICollection<Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.BarcodeFindItemProxy>? foundItems)
		{
			const string __id = "onFinishButtonTapped.(Ljava/util/Set;)V";
			// The collection is turned into a Java Set local reference, which is deleted in
			// finally after the call. KeepAlive keeps the managed collection reachable until then.
			nint native_foundItems = global::Android.Runtime.JavaSet<Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.BarcodeFindItemProxy>.ToLocalJniHandle (foundItems);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_foundItems);
				_members_com_evsanix_datacapture_barcode_find_ui_BarcodeFindViewUiListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_foundItems);
				global::System.GC.KeepAlive (foundItems);
			}
		}
	}
}
