/*
 * Wraps a Java object that implements the barcode-count view listener interface, so managed code
 * can call it and Java can call back into managed implementations. Each public method looks up its
 * Java method ID once per instance, packs the view and barcode or cluster handles into a JValue
 * array, and calls the Java method through JNI; the four brush methods wrap the returned Java
 * object as a BrushProxy. In the other direction, each static n_ method receives raw JNI handles,
 * resolves the managed listener and its arguments with GetObject, and calls the matching interface
 * method. Each of those entry points has a delegate that its Get...Handler method creates on first
 * request and caches in a static field. The constructor validates the handle and stores a global
 * reference to the object's class; every method-ID lookup resolves against it, and Dispose
 * releases it.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    /// <summary>
    /// Internal invoker for IBarcodeCountViewListenerProxy
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener", DoNotGenerateAcw = true)]
    internal class IBarcodeCountViewListenerProxyInvoker : global::Java.Lang.Object, IBarcodeCountViewListenerProxy {
        /// <summary>
        /// Static peer-member table keyed by the Java listener type name and this invoker type.
        /// JniPeerMembers, ThresholdType and java_class_ref all read from this one table, so every
        /// instance shares a single resolved interface class.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener", typeof (IBarcodeCountViewListenerProxyInvoker));

        /// <summary>
        /// Handle of the listener interface class itself, shared by all instances. Validate tests
        /// incoming objects against it, while class_ref holds each object's concrete class.
        /// </summary>
        static global::System.IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the shared static table to the Java.Lang.Object base. The attributes hide it from
        /// debugger and editor listings.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Returns the per-instance concrete class reference, not the interface class, so it reads
        /// IntPtr.Zero once Dispose has run.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// The managed type recorded in the peer-member table, which is this invoker type because
        /// the table was built with typeof of this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the runtime class of the wrapped Java object. The constructor sets
        /// it, every GetMethodID lookup below resolves against it, and Dispose deletes it and
        /// resets it to zero.
        /// </summary>
        global::System.IntPtr class_ref;

        /// <summary>
        /// Static factory that hides the base GetObject and returns the managed peer typed as the
        /// listener interface. The transfer argument decides whether the resulting wrapper takes
        /// over the given JNI reference.
        /// </summary>
        public static new global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy? GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the constructor's base call, before the base class adopts the handle. A
        /// handle of the wrong Java type therefore throws InvalidCastException before it is
        /// wrapped.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            // Tests the object against the interface class. For example, a handle to an unrelated
            // view fails here, and the message names both the object's actual Java class and the
            // expected listener type.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountViewListener"));
            return handle;
        }

        /// <summary>
        /// Releases the class reference first, then lets the base disposal deal with the object
        /// handle itself.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            // The zero check, together with the reset below, turns a second Dispose into a no-op
            // for this reference instead of deleting the same global reference twice.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            // Base disposal runs last, so the wrapped handle stays valid while this class releases
            // its own reference.
            base.Dispose (disposing);
        }

        /// <summary>
        /// Wraps an existing Java listener. Validate checks the handle first, and the class lookup
        /// in the body can read Handle only because the base constructor has already taken the
        /// validated handle.
        /// </summary>
        public IBarcodeCountViewListenerProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // Gets the object's own class, which may be any class implementing the interface. JNI
            // returns it as a local reference.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            // Promoted to a global reference because local references stop being valid when the
            // current JNI frame returns, while class_ref is used by later calls.
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            // Frees the local reference right away, since only the global copy is kept. Otherwise
            // it would occupy a slot in the local reference table until the frame ends.
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed brushForAcceptedBarcode callback. It is static,
        /// so it is built once and shared by every instance.
        /// </summary>
        static Delegate? cb_brushForAcceptedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the cached delegate, building it on the first request. The cast picks the
        /// delegate type whose parameters (environment, target, two object handles) and return kind
        /// match n_BrushForAcceptedBarcode.
        /// </summary>
        static Delegate GetBrushForAcceptedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler ()
        {
            // JNINativeWrapper.CreateDelegate wraps the static method so that a managed exception
            // is handled at the JNI boundary rather than unwinding through native frames.
            return cb_brushForAcceptedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_BrushForAcceptedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_);
        }
#pragma warning restore 0169

		/// <summary>
		/// Java method ID for brushForAcceptedBarcode, zero until the first managed call looks it
		/// up. It is cached per instance because it is resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_brushForAcceptedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
		/// <summary>
		/// Entry point for calls that arrive from Java. native__this is the Java listener, and
		/// native_view and native_trackedBarcode are its arguments, all references borrowed from
		/// the caller.
		/// </summary>
		static IntPtr n_BrushForAcceptedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			// DoNotTransfer leaves these JNI references owned by the caller, so the wrappers
			// obtained here never delete them. The ! only silences nullability and adds no runtime
			// check.
			global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// If Java passes null for the view, GetObject returns null here despite the !, and
			// that null is what reaches the listener method.
			global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the tracked barcode as TrackedBarcodeProxy, the same managed type the public
			// method below accepts.
			global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? trackedBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			// Converts the brush returned by the managed listener into a local JNI reference,
			// which Java receives as the method's return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BrushForAcceptedBarcode (view, trackedBarcode));
			return __ret;
		}
        
        /// <summary>
        /// Calls brushForAcceptedBarcode on the wrapped Java object and wraps the Java brush it
        /// returns as a BrushProxy.
        /// </summary>
        public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy? BrushForAcceptedBarcode (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? trackedBarcode)
		{
			// Looks the method up once per instance. The descriptor lists the view and
			// tracked-barcode object parameters and a brush return, and it must match the Java
			// signature or GetMethodID fails.
			if (id_brushForAcceptedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ == IntPtr.Zero)
				id_brushForAcceptedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "brushForAcceptedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;");
			// Two stack slots, one per parameter, in descriptor order. stackalloc memory is
			// released when the method returns, and using the JValue pointer is what requires
			// unsafe.
			JValue* __args = stackalloc JValue [2];
			// A null view is sent as a zero handle, which Java sees as null. Otherwise the
			// wrapper's existing handle is passed, and no new reference is created.
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// CallObjectMethod returns a new local reference, and TransferLocalRef hands ownership
			// of it to the resulting wrapper. A null Java result gives a null BrushProxy despite
			// the !.
			global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy? __ret = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this!).Handle, id_brushForAcceptedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		/// <summary>
		/// Static delegate cache for the recognized-barcode brush callback, built by the same lazy
		/// pattern as the accepted-barcode one.
		/// </summary>
		static Delegate? cb_brushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate only on first request and reuses it afterwards. The cast uses the
		/// object-returning delegate type because n_BrushForRecognizedBarcode returns a handle.
		/// </summary>
		static Delegate GetBrushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler ()
		{
			return cb_brushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_BrushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for brushForRecognizedBarcode, zero until the first managed call
		/// resolves it.
		/// </summary>
		IntPtr id_brushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
		/// <summary>
		/// Receives Java's call, converts the three borrowed handles to managed objects, and
		/// forwards them to the listener's BrushForRecognizedBarcode.
		/// </summary>
		static IntPtr n_BrushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? trackedBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			// Returns the listener's brush to Java as a local reference. The view and barcode
			// wrappers are not disposed here, because their references stay with the caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BrushForRecognizedBarcode (view, trackedBarcode));
			return __ret;
		}
        
        /// <summary>
        /// Managed-to-Java call for the recognized-barcode brush. Apart from the method name and
        /// its ID field, it follows the same steps as BrushForAcceptedBarcode.
        /// </summary>
        public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy? BrushForRecognizedBarcode (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? trackedBarcode)
		{
			// Resolved against class_ref, which the constructor set, so the ID refers to this
			// object's concrete class.
			if (id_brushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ == IntPtr.Zero)
				id_brushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "brushForRecognizedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;");
			// Argument slots in descriptor order: view first, tracked barcode second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// After TransferLocalRef the new BrushProxy wrapper owns the returned local reference,
			// so nothing in this method deletes it.
			global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy? __ret = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this!).Handle, id_brushForRecognizedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		/// <summary>
		/// Shared static delegate cache for the brush callback for barcodes that are recognized but
		/// not in the list.
		/// </summary>
		static Delegate? cb_brushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
#pragma warning disable 0169
		static Delegate GetBrushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler ()
		{
			// Builds the delegate for n_BrushForRecognizedBarcodeNotInList on the first request
			// and returns the same instance on every later request.
			return cb_brushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_BrushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for brushForRecognizedBarcodeNotInList, cached per instance after the first
		/// lookup.
		/// </summary>
		IntPtr id_brushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
		/// <summary>
		/// Java entry point for the not-in-list brush. Its parameter layout is identical to the
		/// other brush callbacks.
		/// </summary>
		static IntPtr n_BrushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? trackedBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			// Only this dispatch line differs from the other brush callbacks; the argument
			// conversion above it is the same.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BrushForRecognizedBarcodeNotInList (view, trackedBarcode));
			return __ret;
		}
        
        /// <summary>
        /// Asks the wrapped Java listener for the brush used on recognized barcodes that are not in
        /// the list, and wraps the result as a BrushProxy.
        /// </summary>
        public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy? BrushForRecognizedBarcodeNotInList (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? trackedBarcode)
		{
			// Same descriptor shape as the other brush methods, and only the Java method name
			// differs. A rename on the Java side must also be made in this string.
			if (id_brushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ == IntPtr.Zero)
				id_brushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "brushForRecognizedBarcodeNotInList", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;");
			// Two JValue slots, matching the two object parameters in the descriptor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// A null tracked barcode goes to Java as a zero handle, which Java receives as null.
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// The returned local reference passes to the BrushProxy wrapper through
			// TransferLocalRef, so the wrapper owns it.
			global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy? __ret = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this!).Handle, id_brushForRecognizedBarcodeNotInList_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		/// <summary>
		/// Static delegate cache for the rejected-barcode brush callback, the last of the four
		/// brush callbacks.
		/// </summary>
		static Delegate? cb_brushForRejectedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
#pragma warning disable 0169
		static Delegate GetBrushForRejectedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler ()
		{
			// The object-returning delegate type matches n_BrushForRejectedBarcode, which hands a
			// handle back to Java.
			return cb_brushForRejectedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_BrushForRejectedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for brushForRejectedBarcode, zero until the first managed call resolves it
		/// against class_ref.
		/// </summary>
		IntPtr id_brushForRejectedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
		/// <summary>
		/// Java entry point that resolves the listener, view and tracked barcode from borrowed
		/// references and asks the listener for the rejected-barcode brush.
		/// </summary>
		static IntPtr n_BrushForRejectedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? trackedBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed brush to a local reference for the Java caller to receive.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BrushForRejectedBarcode (view, trackedBarcode));
			return __ret;
		}
        
        /// <summary>
        /// Managed-to-Java call for the rejected-barcode brush. It follows the same lookup,
        /// marshalling and wrapping steps as the other brush methods.
        /// </summary>
        public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy? BrushForRejectedBarcode (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? trackedBarcode)
		{
			// Caches the ID on this instance, so later calls skip the JNI lookup.
			if (id_brushForRejectedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ == IntPtr.Zero)
				id_brushForRejectedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "brushForRejectedBarcode", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;");
			// One slot for each argument, in descriptor order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// Wraps the Java result through TransferLocalRef, so the BrushProxy owns the local
			// reference that CallObjectMethod produced.
			global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy? __ret = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this!).Handle, id_brushForRejectedBarcode_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		/// <summary>
		/// First of the void callbacks. Its handler builds a delegate with no return value, unlike
		/// the brush handlers.
		/// </summary>
		static Delegate? cb_onAcceptedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
#pragma warning disable 0169
		static Delegate GetOnAcceptedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler ()
		{
			// The cast uses the void-returning delegate type, which must agree with
			// n_OnAcceptedBarcodeTapped returning void.
			return cb_onAcceptedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnAcceptedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for onAcceptedBarcodeTapped, zero until first use.
		/// </summary>
		IntPtr id_onAcceptedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
		/// <summary>
		/// Void entry point from Java. Because nothing is returned, no local reference is produced
		/// for the caller.
		/// </summary>
		static void n_OnAcceptedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? trackedBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the tap on an accepted barcode to the managed listener implementation.
			__this.OnAcceptedBarcodeTapped (view, trackedBarcode);
		}
        
        /// <summary>
        /// Tells the Java listener that an accepted barcode was tapped. There is no return value,
        /// so CallVoidMethod is used and no wrapper is created.
        /// </summary>
        public unsafe void OnAcceptedBarcodeTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? trackedBarcode)
		{
			// The descriptor ends in V, so GetMethodID matches only a void method with these two
			// parameters.
			if (id_onAcceptedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ == IntPtr.Zero)
				id_onAcceptedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "onAcceptedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V");
			// Two stack slots for the view and tracked-barcode handles.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// Invokes the Java method on this object's handle with the packed arguments.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this!).Handle, id_onAcceptedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_, __args);
		}

		/// <summary>
		/// Delegate cache for the only callback that takes a single object argument, the view.
		/// </summary>
		static Delegate? cb_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
#pragma warning disable 0169
		static Delegate GetOnCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Handler ()
		{
			// The cast uses a delegate type with one object parameter after the environment and
			// target, matching n_OnCaptureListCompleted.
			return cb_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onCaptureListCompleted, resolved on first use and then reused by this
		/// instance.
		/// </summary>
		IntPtr id_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
		/// <summary>
		/// Only the view handle arrives from Java for this notification.
		/// </summary>
		static void n_OnCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the completion notification, with the possibly null view, to the managed
			// listener.
			__this.OnCaptureListCompleted (view);
		}
        
        /// <summary>
        /// Tells the Java listener that the capture list is complete for the given view.
        /// </summary>
        public unsafe void OnCaptureListCompleted (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view)
		{
			// The descriptor lists just the view parameter and a void return.
			if (id_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ == IntPtr.Zero)
				id_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ = JNIEnv.GetMethodID (class_ref, "onCaptureListCompleted", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V");
			// A single JValue slot, one for the lone view argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// Calls the void Java method. A null view is passed through as a zero handle.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this!).Handle, id_onCaptureListCompleted_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_, __args);
		}

		/// <summary>
		/// Delegate cache for the cluster-tap callback, whose second argument is a Cluster rather
		/// than a tracked barcode.
		/// </summary>
		static Delegate? cb_onClusterTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_data_Cluster_;
#pragma warning disable 0169
		static Delegate GetOnClusterTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_data_Cluster_Handler ()
		{
			// The two-object void delegate type fits here too, because a cluster handle is passed
			// the same way as a barcode handle.
			return cb_onClusterTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_data_Cluster_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnClusterTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_data_Cluster_);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onClusterTapped, cached per instance.
		/// </summary>
		IntPtr id_onClusterTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_data_Cluster_;
		/// <summary>
		/// Java entry point carrying the view and a cluster handle, both borrowed from the caller.
		/// </summary>
		static void n_OnClusterTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_data_Cluster_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_cluster)
		{
			global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the cluster as the Cluster type, matching the parameter of the public
			// OnClusterTapped.
			global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Cluster? cluster = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Cluster> (native_cluster, JniHandleOwnership.DoNotTransfer)!;
			// Passes the view and cluster on to the managed listener.
			__this.OnClusterTapped (view, cluster);
		}
        
        /// <summary>
        /// Tells the Java listener that a cluster was tapped in the given view.
        /// </summary>
        public unsafe void OnClusterTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view, global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Cluster? cluster)
		{
			// The descriptor's second parameter is the cluster class, so this lookup differs from
			// the barcode tap methods in more than the name.
			if (id_onClusterTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_data_Cluster_ == IntPtr.Zero)
				id_onClusterTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_data_Cluster_ = JNIEnv.GetMethodID (class_ref, "onClusterTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/data/Cluster;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// A null cluster is sent as a zero handle, which Java receives as null.
			__args [1] = new JValue (cluster == null ? IntPtr.Zero : ((global::Java.Lang.Object) cluster).Handle);
			// Invokes the void Java method with the view and cluster handles.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this!).Handle, id_onClusterTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_data_Cluster_, __args);
		}

		/// <summary>
		/// Delegate cache for the filtered-barcode tap callback.
		/// </summary>
		static Delegate? cb_onFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
#pragma warning disable 0169
		static Delegate GetOnFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler ()
		{
			// Builds the delegate for n_OnFilteredBarcodeTapped on first request and reuses it
			// afterwards.
			return cb_onFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onFilteredBarcodeTapped, cached per instance.
		/// </summary>
		IntPtr id_onFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
		/// <summary>
		/// The second Java argument is named filteredBarcode here, but it still arrives as a
		/// tracked-barcode handle.
		/// </summary>
		static void n_OnFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_filteredBarcode)
		{
			global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the filtered barcode as TrackedBarcodeProxy, the same type the other tap
			// callbacks use.
			global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? filteredBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> (native_filteredBarcode, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the filtered-barcode tap to the managed listener.
			__this.OnFilteredBarcodeTapped (view, filteredBarcode);
		}
        
        /// <summary>
        /// Tells the Java listener that a filtered barcode was tapped.
        /// </summary>
        public unsafe void OnFilteredBarcodeTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? filteredBarcode)
		{
			// Uses the same tracked-barcode descriptor as the other tap methods, differing only in
			// the method name.
			if (id_onFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ == IntPtr.Zero)
				id_onFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "onFilteredBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// A null filteredBarcode is passed as a zero handle.
			__args [1] = new JValue (filteredBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) filteredBarcode).Handle);
			// Calls the void Java method on this object.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this!).Handle, id_onFilteredBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_, __args);
		}

		/// <summary>
		/// Delegate cache for the tap callback on recognized barcodes that are not in the list.
		/// </summary>
		static Delegate? cb_onRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
#pragma warning disable 0169
		static Delegate GetOnRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler ()
		{
			// Returns the cached delegate for n_OnRecognizedBarcodeNotInListTapped, building it on
			// the first request.
			return cb_onRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onRecognizedBarcodeNotInListTapped, zero until the first managed call.
		/// </summary>
		IntPtr id_onRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
		/// <summary>
		/// Java entry point for taps on recognized barcodes that are not in the list.
		/// </summary>
		static void n_OnRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? trackedBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed listener with the wrapped view and barcode.
			__this.OnRecognizedBarcodeNotInListTapped (view, trackedBarcode);
		}
        
        /// <summary>
        /// Tells the Java listener that a recognized barcode that is not in the list was tapped.
        /// </summary>
        public unsafe void OnRecognizedBarcodeNotInListTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? trackedBarcode)
		{
			// Resolved once against class_ref; the name must match the Java method exactly.
			if (id_onRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ == IntPtr.Zero)
				id_onRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "onRecognizedBarcodeNotInListTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// A null tracked barcode becomes a zero handle for Java.
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// Invokes the void Java method with the two argument handles.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this!).Handle, id_onRecognizedBarcodeNotInListTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_, __args);
		}

		/// <summary>
		/// Delegate cache for the recognized-barcode tap callback.
		/// </summary>
		static Delegate? cb_onRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
#pragma warning disable 0169
		static Delegate GetOnRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler ()
		{
			// Builds the delegate for n_OnRecognizedBarcodeTapped on first request.
			return cb_onRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onRecognizedBarcodeTapped, cached per instance.
		/// </summary>
		IntPtr id_onRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
		/// <summary>
		/// Java entry point for taps on recognized barcodes, with arguments borrowed from the
		/// caller.
		/// </summary>
		static void n_OnRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? trackedBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the tap to the managed listener implementation.
			__this.OnRecognizedBarcodeTapped (view, trackedBarcode);
		}
        
        /// <summary>
        /// Tells the Java listener that a recognized barcode was tapped.
        /// </summary>
        public unsafe void OnRecognizedBarcodeTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? trackedBarcode)
		{
			// Looks the method up once; later calls reuse the cached ID.
			if (id_onRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ == IntPtr.Zero)
				id_onRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "onRecognizedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// Packs the tracked barcode, or a zero handle when it is null, into the second slot.
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// Calls the void Java method on this object's handle.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this!).Handle, id_onRecognizedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_, __args);
		}

		/// <summary>
		/// Delegate cache for the rejected-barcode tap callback, the last callback in this class.
		/// </summary>
		static Delegate? cb_onRejectedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
#pragma warning disable 0169
		static Delegate GetOnRejectedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_Handler ()
		{
			// Builds the delegate for n_OnRejectedBarcodeTapped on first request and reuses it
			// afterwards.
			return cb_onRejectedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRejectedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onRejectedBarcodeTapped, zero until the first managed call.
		/// </summary>
		IntPtr id_onRejectedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_;
		/// <summary>
		/// Java entry point for taps on rejected barcodes.
		/// </summary>
		static void n_OnRejectedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_trackedBarcode)
		{
			global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? trackedBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches the rejected-barcode tap to the managed listener.
			__this.OnRejectedBarcodeTapped (view, trackedBarcode);
		}
        
        /// <summary>
        /// Tells the Java listener that a rejected barcode was tapped.
        /// </summary>
        public unsafe void OnRejectedBarcodeTapped (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView? view, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy? trackedBarcode)
		{
			// Same tracked-barcode descriptor as the other tap methods, with its own method name.
			if (id_onRejectedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ == IntPtr.Zero)
				id_onRejectedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "onRejectedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// A null tracked barcode goes to Java as a zero handle.
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// Invokes the void Java method, and nothing comes back to wrap.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this!).Handle, id_onRejectedBarcodeTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Lcom_evsanix_datacapture_barcode_batch_data_TrackedBarcode_, __args);
		}
	}
}
