/*
 * Wraps a Java object that implements the BarcodeCountViewListener interface so managed code can
 * use it as IBarcodeCountViewListenerProxy, and carries calls across JNI in both directions.
 * Managed-to-Java calls go through the public instance methods. Each one packs its arguments' JNI
 * handles into a stack buffer and invokes the Java method named by a name-plus-signature string,
 * using the one static JniPeerMembers object. Java-to-native calls enter through the
 * [UnmanagedCallersOnly] wrappers. These wait for bridge processing, then forward to an n_ helper
 * that finds the managed peers for the receiver and arguments and calls the interface method. The
 * four brush callbacks return a Brush reference to Java, and the seven tap and completion
 * callbacks return nothing.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
	/// <summary>
	/// Binds this class to the Java interface name. DoNotGenerateAcw=true means no Java callable
	/// wrapper is emitted for it, so instances only wrap Java objects that already implement that
	/// interface. Every interface method is forwarded to those objects by JNI rather than
	/// implemented here. Deriving from Java.Lang.Object gives each instance the Java reference
	/// whose Handle it exposes.
	/// </summary>
	[Register ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener", DoNotGenerateAcw=true)]
	internal class IBarcodeCountViewListenerProxyInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxy {
		/// <summary>
		/// Holds the interface's class reference and the lookup tables for its instance methods. It
		/// is static, so every instance shares it. Every property below and every outgoing call
		/// reads from it. The managed type passed here is what ThresholdType reports.
		/// </summary>
		static readonly JniPeerMembers _members_com_evsanix_datacapture_barcode_count_ui_view_BarcodeCountViewListener = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener", typeof (IBarcodeCountViewListenerProxyInvoker));

		/// <summary>
		/// Raw JNI handle of the interface class. It reads the same peer-members object as
		/// ThresholdClass, so the two always yield the same value.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_com_evsanix_datacapture_barcode_count_ui_view_BarcodeCountViewListener.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared static peer members to the Java.Lang.Object base, which uses them for
		/// member access on this instance. The attributes hide it from debugger views and editor
		/// completion lists.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_evsanix_datacapture_barcode_count_ui_view_BarcodeCountViewListener; }
		}

		/// <summary>
		/// Java class the base type treats as the one this peer is bound to. Here it is the
		/// interface class itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_evsanix_datacapture_barcode_count_ui_view_BarcodeCountViewListener.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with that Java class. It is the
		/// typeof(IBarcodeCountViewListenerProxyInvoker) given when the static peer members were
		/// built.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_evsanix_datacapture_barcode_count_ui_view_BarcodeCountViewListener.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer tells the base whether to take ownership of
		/// handle or leave the caller's reference untouched. No other state is set up, so the
		/// object is usable as soon as the base constructor returns.
		/// </summary>
		public IBarcodeCountViewListenerProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

#pragma warning disable 0169
		static Delegate? cb_brushForAcceptedBarcode_BrushForAcceptedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode__Lcom_evsanix_datacapture_core_ui_style_Brush_;
		/// <summary>
		/// Native entry point for brushForAcceptedBarcode. The four IntPtr parameters are the JNI
		/// environment, the Java receiver, and the view and tracked barcode as raw references. A
		/// managed exception must not cross out of an [UnmanagedCallersOnly] method into native
		/// code, which is why the forwarding call sits in a try.
		/// </summary>
		[UnmanagedCallersOnly]
		static IntPtr n_BrushForAcceptedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			// Runs before any managed peer is looked up. It waits for pending garbage-collection
			// bridge processing to finish, so the GetObject calls in the helper do not touch peers
			// while the collector is still deciding which Java references stay alive.
			AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				return n_BrushForAcceptedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (jnienv, native__this, native_view, native_trackedBarcode);
			} catch (System.Exception e) {
				// Reports the exception through the Android runtime's unhandled-exception path
				// instead of letting it escape. The default IntPtr is zero, which Java receives as
				// a null Brush reference.
				AndroidEnvironmentInternal.UnhandledException (e);
				return default;
			}
		}
		/// <summary>
		/// Does the translation for brushForAcceptedBarcode. It resolves peers, calls the managed
		/// interface method, and then turns the managed result back into a JNI reference for Java.
		/// </summary>
		static IntPtr n_BrushForAcceptedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			// Resolves the Java receiver to its managed IBarcodeCountViewListenerProxy peer.
			// DoNotTransfer leaves the incoming reference owned by the native caller, so the
			// wrapper never deletes it. The ! only silences nullability analysis and checks
			// nothing. If the lookup yields null, the call below throws and the wrapper's catch
			// handles it.
			global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxy? __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the two argument references the same way, also with DoNotTransfer. Whatever
			// GetObject returns, null included, is handed to the interface method as is.
			global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy> (native_view, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? p1 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			// Converts the returned BrushProxy to a JNI local reference. The value Java gets back
			// is then a reference it can use in its own frame, separate from the managed wrapper's
			// own handle.
			var __ret = JNIEnv.ToLocalJniHandle (__this.BrushForAcceptedBarcode (p0, p1));
			return __ret;
		}

		/// <summary>
		/// Managed-to-Java direction of brushForAcceptedBarcode. It calls the method on the wrapped
		/// Java object and wraps the Brush it returns. Either argument may be null.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy? BrushForAcceptedBarcode (global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy? view, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? trackedBarcode)
		{
			// JNI lookup key: the Java method name, a dot, then the JNI signature. Here
			// (L...BarcodeCountView;L...TrackedBarcode;) lists two object parameters and the
			// trailing L...Brush; is the object return type. The string must match the Java
			// declaration exactly, or JNI cannot find the method.
			const string __id = "brushForAcceptedBarcode.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
			try {
				// Two argument slots on the stack, one for each parameter in __id. Slots are
				// passed by position and nothing checks their number, so count and order must
				// follow the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is sent as IntPtr.Zero, which Java reads as null. Otherwise the
				// wrapper's existing Handle is sent without creating a new reference.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((trackedBarcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
				// Calls the interface method on the wrapped Java object through virtual dispatch,
				// so the Java class behind this instance supplies the behavior. __rm holds the
				// returned object reference.
				var __rm = _members_com_evsanix_datacapture_barcode_count_ui_view_BarcodeCountViewListener.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef gives the new BrushProxy wrapper ownership of the returned
				// local reference. Nothing else here may delete that reference.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps view and trackedBarcode reachable until the JNI call has returned. Without
				// this, the collector could finalize a wrapper after its Handle was copied into
				// __args and release the Java reference while Java still uses it.
				GC.KeepAlive (view);
				GC.KeepAlive (trackedBarcode);
			}
		}

		/// <summary>
		/// Native path for brushForRecognizedBarcode. It has the same shape as the accepted-barcode
		/// path above and differs only in the helper and interface method it reaches.
		/// </summary>
		static Delegate? cb_brushForRecognizedBarcode_BrushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode__Lcom_evsanix_datacapture_core_ui_style_Brush_;
		[UnmanagedCallersOnly]
		static IntPtr n_BrushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			// Kept first, ahead of any peer lookup, as in every wrapper in this class.
			AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				return n_BrushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (jnienv, native__this, native_view, native_trackedBarcode);
			} catch (System.Exception e) {
				AndroidEnvironmentInternal.UnhandledException (e);
				// As with each brush callback, a failure returns IntPtr.Zero as the Brush
				// reference.
				return default;
			}
		}
		static IntPtr n_BrushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			// The receiver lookup is the same for every callback. Only the interface method called
			// at the end differs.
			global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxy? __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy> (native_view, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? p1 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			// The returned brush goes back to Java as a fresh local reference, just as in the
			// accepted case.
			var __ret = JNIEnv.ToLocalJniHandle (__this.BrushForRecognizedBarcode (p0, p1));
			return __ret;
		}

		/// <summary>
		/// Calls brushForRecognizedBarcode on the wrapped Java object. Only __id differs from
		/// BrushForAcceptedBarcode, so any change to argument handling must be made in all four
		/// brush methods alike.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy? BrushForRecognizedBarcode (global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy? view, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? trackedBarcode)
		{
			// The name before the dot selects brushForRecognizedBarcode. The signature after it is
			// the same two-object-to-Brush form used by every brush lookup here.
			const string __id = "brushForRecognizedBarcode.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((trackedBarcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
				// The object-returning invoke matches the L...Brush; return type in __id.
				var __rm = _members_com_evsanix_datacapture_barcode_count_ui_view_BarcodeCountViewListener.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same lifetime guard as in the other outgoing calls.
				GC.KeepAlive (view);
				GC.KeepAlive (trackedBarcode);
			}
		}

		/// <summary>
		/// Native path for brushForRecognizedBarcodeNotInList. It follows the same order as the
		/// other brush callbacks: wait, forward, and report any failure.
		/// </summary>
		static Delegate? cb_brushForRecognizedBarcodeNotInList_BrushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode__Lcom_evsanix_datacapture_core_ui_style_Brush_;
		[UnmanagedCallersOnly]
		static IntPtr n_BrushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				return n_BrushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (jnienv, native__this, native_view, native_trackedBarcode);
			} catch (System.Exception e) {
				// Reports the failure, and the return below then gives Java a zero Brush
				// reference.
				AndroidEnvironmentInternal.UnhandledException (e);
				return default;
			}
		}
		static IntPtr n_BrushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxy? __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy> (native_view, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? p1 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed BrushForRecognizedBarcodeNotInList and hands Java a local
			// reference to whatever it returns.
			var __ret = JNIEnv.ToLocalJniHandle (__this.BrushForRecognizedBarcodeNotInList (p0, p1));
			return __ret;
		}

		/// <summary>
		/// Outgoing call for brushForRecognizedBarcodeNotInList. It uses the same null-to-zero
		/// argument packing and KeepAlive protection as the other outgoing calls.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy? BrushForRecognizedBarcodeNotInList (global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy? view, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? trackedBarcode)
		{
			// The two L...; entries before the closing parenthesis are why __args below has two
			// slots. The L...Brush; after it is why the result is wrapped as a BrushProxy.
			const string __id = "brushForRecognizedBarcodeNotInList.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((trackedBarcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
				var __rm = _members_com_evsanix_datacapture_barcode_count_ui_view_BarcodeCountViewListener.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Ownership of the returned local reference moves to the new wrapper, as in the
				// other brush calls.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (trackedBarcode);
			}
		}

		/// <summary>
		/// Native path for brushForRejectedBarcode, the last of the four brush callbacks. It has
		/// the same wait, forward and report structure as the other three.
		/// </summary>
		static Delegate? cb_brushForRejectedBarcode_BrushForRejectedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode__Lcom_evsanix_datacapture_core_ui_style_Brush_;
		[UnmanagedCallersOnly]
		static IntPtr n_BrushForRejectedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			// Waits for bridge processing before any peer lookup, as the other entry points do.
			AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				return n_BrushForRejectedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (jnienv, native__this, native_view, native_trackedBarcode);
			} catch (System.Exception e) {
				AndroidEnvironmentInternal.UnhandledException (e);
				// Zero is the fallback Brush reference when the managed handler throws.
				return default;
			}
		}
		static IntPtr n_BrushForRejectedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxy? __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy> (native_view, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? p1 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed BrushForRejectedBarcode and converts its result for Java.
			var __ret = JNIEnv.ToLocalJniHandle (__this.BrushForRejectedBarcode (p0, p1));
			return __ret;
		}

		/// <summary>
		/// Calls brushForRejectedBarcode on the wrapped Java object and wraps the returned Brush.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy? BrushForRejectedBarcode (global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy? view, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? trackedBarcode)
		{
			// Same signature as the other brush methods. Only the method name before the dot
			// differs.
			const string __id = "brushForRejectedBarcode.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((trackedBarcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
				var __rm = _members_com_evsanix_datacapture_barcode_count_ui_view_BarcodeCountViewListener.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds both argument wrappers until the Java call is done.
				GC.KeepAlive (view);
				GC.KeepAlive (trackedBarcode);
			}
		}

		/// <summary>
		/// Native path for onAcceptedBarcodeTapped. Unlike the brush callbacks it returns void, so
		/// the catch only reports the exception and has no value to return.
		/// </summary>
		static Delegate? cb_onAcceptedBarcodeTapped_OnAcceptedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode__V;
		[UnmanagedCallersOnly]
		static void n_OnAcceptedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			// Same wait as in every entry point, before peers are resolved.
			AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_OnAcceptedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (jnienv, native__this, native_view, native_trackedBarcode);
			} catch (System.Exception e) {
				// Reporting here keeps the exception from crossing back into native code.
				AndroidEnvironmentInternal.UnhandledException (e);
			}
		}
		static void n_OnAcceptedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxy? __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy> (native_view, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? p1 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			// The managed handler runs synchronously on the thread that made the Java call, and
			// the native call returns only after it finishes.
			__this.OnAcceptedBarcodeTapped (p0, p1);
		}

		/// <summary>
		/// Outgoing onAcceptedBarcodeTapped. It packs arguments the same way as the brush methods,
		/// but there is no result to wrap.
		/// </summary>
		public unsafe void OnAcceptedBarcodeTapped (global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy? view, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? trackedBarcode)
		{
			// The trailing V marks a void return. That is why the call below uses
			// InvokeAbstractVoidMethod and nothing is wrapped afterwards.
			const string __id = "onAcceptedBarcodeTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((trackedBarcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
				// The void invoke matches the V return in __id.
				_members_com_evsanix_datacapture_barcode_count_ui_view_BarcodeCountViewListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The lifetime guard still applies even though nothing is returned, because both
				// handles were passed to Java.
				GC.KeepAlive (view);
				GC.KeepAlive (trackedBarcode);
			}
		}

		/// <summary>
		/// Native path for onCaptureListCompleted, the only callback here that takes a single
		/// argument. The wrapper receives just the environment, the receiver and the view.
		/// </summary>
		static Delegate? cb_onCaptureListCompleted_OnCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView__V;
		[UnmanagedCallersOnly]
		static void n_OnCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			// Waits for bridge processing before the view peer is resolved.
			AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_OnCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ (jnienv, native__this, native_view);
			} catch (System.Exception e) {
				// The exception is reported and the void call returns to native code normally.
				AndroidEnvironmentInternal.UnhandledException (e);
			}
		}
		static void n_OnCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxy? __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy> (native_view, JniHandleOwnership.DoNotTransfer)!;
			// Notifies the managed listener with the view alone.
			__this.OnCaptureListCompleted (p0);
		}

		/// <summary>
		/// Outgoing onCaptureListCompleted. It sends only the view.
		/// </summary>
		public unsafe void OnCaptureListCompleted (global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy? view)
		{
			// The signature lists one object parameter and a V return, so __args needs exactly one
			// slot.
			const string __id = "onCaptureListCompleted.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V";
			try {
				// One slot, matching the single parameter in __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members_com_evsanix_datacapture_barcode_count_ui_view_BarcodeCountViewListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only view needs keeping alive, since it is the only managed object whose Handle
				// was passed.
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Native path for onClusterTapped. Its second argument is a Cluster rather than a
		/// TrackedBarcode, so the helper resolves a different managed wrapper type.
		/// </summary>
		static Delegate? cb_onClusterTapped_OnClusterTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_data_Cluster__V;
		[UnmanagedCallersOnly]
		static void n_OnClusterTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_data_Cluster__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_cluster)
		{
			// Same wait as every other entry point, before any peer is resolved.
			AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_OnClusterTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_data_Cluster_ (jnienv, native__this, native_view, native_cluster);
			} catch (System.Exception e) {
				// Reports the failure, and the void call then returns.
				AndroidEnvironmentInternal.UnhandledException (e);
			}
		}
		static void n_OnClusterTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_data_Cluster_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_cluster)
		{
			global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxy? __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy> (native_view, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the argument as the Cluster wrapper from the Barcode.Data namespace. This
			// matches the Lcom/.../barcode/data/Cluster; entry in the signature, not the
			// TrackedBarcodeProxy used by the other two-argument callbacks.
			global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Cluster? p1 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Cluster> (native_cluster, JniHandleOwnership.DoNotTransfer)!;
			// Passes the view and cluster to the managed OnClusterTapped.
			__this.OnClusterTapped (p0, p1);
		}

		/// <summary>
		/// Outgoing onClusterTapped. The cluster handle is packed the same way as the
		/// tracked-barcode handles in the other methods.
		/// </summary>
		public unsafe void OnClusterTapped (global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy? view, global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Cluster? cluster)
		{
			// The second signature entry is the Cluster class from the barcode data package. If
			// this string and the Java interface disagree, JNI cannot find the method at call
			// time.
			const string __id = "onClusterTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/data/Cluster;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// A null cluster is sent as IntPtr.Zero.
				__args [1] = new JniArgumentValue ((cluster == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cluster).Handle);
				_members_com_evsanix_datacapture_barcode_count_ui_view_BarcodeCountViewListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (view);
				// Keeps the cluster wrapper alive, in place of a tracked barcode.
				GC.KeepAlive (cluster);
			}
		}

		/// <summary>
		/// Native path for onFilteredBarcodeTapped. The argument is named filteredBarcode, but both
		/// the signature and the managed lookup still type it as TrackedBarcode.
		/// </summary>
		static Delegate? cb_onFilteredBarcodeTapped_OnFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode__V;
		[UnmanagedCallersOnly]
		static void n_OnFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_filteredBarcode)
		{
			// Waits for bridge processing before peers are resolved.
			AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_OnFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (jnienv, native__this, native_view, native_filteredBarcode);
			} catch (System.Exception e) {
				// The failure is reported and the void call returns.
				AndroidEnvironmentInternal.UnhandledException (e);
			}
		}
		static void n_OnFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_filteredBarcode)
		{
			global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxy? __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy> (native_view, JniHandleOwnership.DoNotTransfer)!;
			// native_filteredBarcode resolves to a TrackedBarcodeProxy, the same wrapper type the
			// other barcode callbacks use.
			global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? p1 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> (native_filteredBarcode, JniHandleOwnership.DoNotTransfer)!;
			// Passes the view and filtered barcode to the managed OnFilteredBarcodeTapped.
			__this.OnFilteredBarcodeTapped (p0, p1);
		}

		/// <summary>
		/// Outgoing onFilteredBarcodeTapped, with the same packing as the other two-argument void
		/// calls.
		/// </summary>
		public unsafe void OnFilteredBarcodeTapped (global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy? view, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? filteredBarcode)
		{
			// Its descriptor is the same TrackedBarcode-to-void form as the other tap methods.
			// Only the method name differs.
			const string __id = "onFilteredBarcodeTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// A null filteredBarcode is sent as IntPtr.Zero, like every other argument here.
				__args [1] = new JniArgumentValue ((filteredBarcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filteredBarcode).Handle);
				_members_com_evsanix_datacapture_barcode_count_ui_view_BarcodeCountViewListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (view);
				// Keeps filteredBarcode alive until Java has returned.
				GC.KeepAlive (filteredBarcode);
			}
		}

		/// <summary>
		/// Native path for onRecognizedBarcodeNotInListTapped. It has the same void shape as the
		/// other tap callbacks.
		/// </summary>
		static Delegate? cb_onRecognizedBarcodeNotInListTapped_OnRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode__V;
		[UnmanagedCallersOnly]
		static void n_OnRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			// Waits for bridge processing before peers are resolved.
			AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_OnRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (jnienv, native__this, native_view, native_trackedBarcode);
			} catch (System.Exception e) {
				// Reports the failure, and the void call then returns.
				AndroidEnvironmentInternal.UnhandledException (e);
			}
		}
		static void n_OnRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxy? __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy> (native_view, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? p1 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			// Passes the view and tracked barcode to the managed
			// OnRecognizedBarcodeNotInListTapped.
			__this.OnRecognizedBarcodeNotInListTapped (p0, p1);
		}

		/// <summary>
		/// Outgoing onRecognizedBarcodeNotInListTapped on the wrapped Java object.
		/// </summary>
		public unsafe void OnRecognizedBarcodeNotInListTapped (global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy? view, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? trackedBarcode)
		{
			// The name before the dot picks the not-in-list tap method. The signature is shared
			// with the other tracked-barcode tap methods.
			const string __id = "onRecognizedBarcodeNotInListTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((trackedBarcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
				// Virtual dispatch on the Java side, with no result.
				_members_com_evsanix_datacapture_barcode_count_ui_view_BarcodeCountViewListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (view);
				// Keeps both argument wrappers reachable until the call returns.
				GC.KeepAlive (trackedBarcode);
			}
		}

		/// <summary>
		/// Native path for onRecognizedBarcodeTapped. It is structured like the other
		/// tracked-barcode tap callbacks.
		/// </summary>
		static Delegate? cb_onRecognizedBarcodeTapped_OnRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode__V;
		[UnmanagedCallersOnly]
		static void n_OnRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			// Waits for bridge processing before any peer lookup.
			AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_OnRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (jnienv, native__this, native_view, native_trackedBarcode);
			} catch (System.Exception e) {
				// Reports the failure, and the void call then returns.
				AndroidEnvironmentInternal.UnhandledException (e);
			}
		}
		static void n_OnRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxy? __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy> (native_view, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? p1 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			// Passes the view and tracked barcode to the managed OnRecognizedBarcodeTapped.
			__this.OnRecognizedBarcodeTapped (p0, p1);
		}

		/// <summary>
		/// Outgoing onRecognizedBarcodeTapped on the wrapped Java object.
		/// </summary>
		public unsafe void OnRecognizedBarcodeTapped (global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy? view, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? trackedBarcode)
		{
			// Same descriptor form as the other tracked-barcode tap methods. Only the name
			// differs.
			const string __id = "onRecognizedBarcodeTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((trackedBarcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
				// Virtual dispatch on the Java side, with no result.
				_members_com_evsanix_datacapture_barcode_count_ui_view_BarcodeCountViewListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (view);
				// Keeps trackedBarcode alive for the whole call.
				GC.KeepAlive (trackedBarcode);
			}
		}

		/// <summary>
		/// Native path for onRejectedBarcodeTapped, the last callback in the class. It is
		/// structured like the other tracked-barcode tap callbacks.
		/// </summary>
		static Delegate? cb_onRejectedBarcodeTapped_OnRejectedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode__V;
		[UnmanagedCallersOnly]
		static void n_OnRejectedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			// Waits for bridge processing before the receiver and arguments are resolved.
			AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_OnRejectedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (jnienv, native__this, native_view, native_trackedBarcode);
			} catch (System.Exception e) {
				// Reports the failure, and the void call then returns.
				AndroidEnvironmentInternal.UnhandledException (e);
			}
		}
		static void n_OnRejectedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxy? __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy> (native_view, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? p1 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			// Passes the view and tracked barcode to the managed OnRejectedBarcodeTapped.
			__this.OnRejectedBarcodeTapped (p0, p1);
		}

		/// <summary>
		/// Outgoing onRejectedBarcodeTapped. It packs arguments and keeps them alive like every
		/// other outgoing call in this class.
		/// </summary>
		public unsafe void OnRejectedBarcodeTapped (global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy? view, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? trackedBarcode)
		{
			// The name before the dot picks the rejected-barcode tap method. The signature matches
			// the other tracked-barcode tap methods.
			const string __id = "onRejectedBarcodeTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((trackedBarcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
				// Virtual dispatch on the Java side, with no result.
				_members_com_evsanix_datacapture_barcode_count_ui_view_BarcodeCountViewListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (view);
				// Keeps trackedBarcode alive until Java has returned.
				GC.KeepAlive (trackedBarcode);
			}
		}

	}
}
