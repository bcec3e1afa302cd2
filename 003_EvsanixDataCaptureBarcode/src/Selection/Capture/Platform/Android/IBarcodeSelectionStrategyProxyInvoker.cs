/*
 * Wraps a Java selection strategy object so managed code can fetch its NativeSelectionStrategy and
 * its JSON form. It also lets Java call both operations on a managed implementation. The
 * constructor validates the handle and keeps a global reference to the object's class. Each
 * outgoing method resolves and caches its method ID against that class, makes a no-argument JNI
 * call and takes ownership of the returned local reference.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionStrategy']"
	[Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionStrategy", DoNotGenerateAcw=true)]
	internal class IBarcodeSelectionStrategyProxyInvoker : Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionStrategyProxy {
		/// <summary>
		/// Peer metadata for the Java strategy interface; java_class_ref and JniPeerMembers both
		/// come from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionStrategy", typeof (IBarcodeSelectionStrategyProxyInvoker));

		/// <summary>
		/// Interface class handle that Validate tests against; it belongs to the peer metadata and
		/// is not released here.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the object's runtime class, created in the constructor and deleted
		/// in Dispose. Both method ID lookups below depend on it.
		/// </summary>
		IntPtr class_ref;

		public static global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionStrategyProxy? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionStrategyProxy> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so a non-strategy object fails with
		/// InvalidCastException naming its real class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionStrategy"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the class reference once and zeroes it, so a later Dispose does not delete
			// it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBarcodeSelectionStrategyProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so class_ref remains usable
			// after this JNI frame, and the local reference is freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		private static  Delegate? cb__selectionStrategyImpl;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n__selectionStrategyImpl once and caches it; nothing in this
		/// class calls it.
		/// </summary>
		static Delegate Get_selectionStrategyImplHandler ()
		{
			if (cb__selectionStrategyImpl == null)
				cb__selectionStrategyImpl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n__selectionStrategyImpl);
			return cb__selectionStrategyImpl;
		}

		/// <summary>
		/// Handles Java calling _selectionStrategyImpl on a managed strategy. It borrows the handle
		/// for this and returns the result as a local reference for Java.
		/// </summary>
		static IntPtr n__selectionStrategyImpl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionStrategyProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this._selectionStrategyImpl ());
		}
#pragma warning restore 0169

		IntPtr id__selectionStrategyImpl;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionStrategy']/method[@name='_selectionStrategyImpl' and count(parameter)=0]"
		public unsafe global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeSelectionStrategy _selectionStrategyImpl ()
		{
			// Method ID resolved against class_ref on the first call and reused afterwards; zero
			// means not yet looked up.
			if (id__selectionStrategyImpl == IntPtr.Zero)
				id__selectionStrategyImpl = JNIEnv.GetMethodID (class_ref, "_selectionStrategyImpl", "()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionStrategy;");
			// No arguments, so CallObjectMethod takes no JValue array. TransferLocalRef hands the
			// returned local reference to the NativeSelectionStrategy wrapper, and the
			// null-forgiving operator treats the result as non-null without checking it.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeSelectionStrategy> (JNIEnv.CallObjectMethod  (Handle, id__selectionStrategyImpl), JniHandleOwnership.TransferLocalRef)!;
		}

		private static  Delegate? cb_toJson;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Handles Java calling toJson on a managed strategy. The managed string is copied into a
		/// new Java string, which is the value Java receives.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionStrategyProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for toJson; zero until the first call.
		/// </summary>
		IntPtr id_toJson;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionStrategy']/method[@name='toJson' and count(parameter)=0]"
		public unsafe string ToJson ()
		{
			if (id_toJson == IntPtr.Zero)
				id_toJson = JNIEnv.GetMethodID (class_ref, "toJson", "()Ljava/lang/String;");
			// GetString copies the Java string into a managed string, and TransferLocalRef makes
			// it release the local reference once the copy is done.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toJson), JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
