/*
 * Connects the Java BarcodeArAnnotation interface and its two methods, createView and update, to
 * managed code in both directions. CreateView and Update call the Java implementation through JNI
 * abstract-method dispatch using the static _members table. The handler getters lazily create and
 * cache marshaling delegates for n_CreateView and n_Update. Those two methods turn raw JNI handles
 * into managed peers and forward to a managed IBarcodeArAnnotationProxy implementation, so Java
 * can call into .NET code.
 */
namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    using global::Android.Runtime;

    using Java.Interop;

    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotation", DoNotGenerateAcw=true)]
    internal class IBarcodeArAnnotationProxyInvoker : Java.Lang.Object, IBarcodeArAnnotationProxy
    {
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members_com_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotation; }
        }

        protected override nint ThresholdClass
        {
            get { return _members_com_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotation.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members_com_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotation.ManagedPeerType; }
        }

        static nint java_class_ref
        {
            get { return _members_com_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotation.JniPeerType.PeerReference.Handle; }
        }

        static readonly JniPeerMembers _members_com_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotation = new XAPeerMembers ("com/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotation", typeof (IBarcodeArAnnotationProxyInvoker));

        public IBarcodeArAnnotationProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        /// <summary>
        /// Holds the cached marshaling delegate for createView; it stays null until
        /// GetCreateViewHandler first runs.
        /// </summary>
        static global::System.Delegate cb_createView_CreateView_Landroid_view_View_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on the first call and returns the stored instance on later calls.
        /// </summary>
        static Delegate GetCreateViewHandler ()
        {
            if (cb_createView_CreateView_Landroid_view_View_ == null)
                cb_createView_CreateView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateView);
            return cb_createView_CreateView_Landroid_view_View_;
        }

        static IntPtr n_CreateView (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.IBarcodeArAnnotationProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed View is converted to a new local JNI reference, which is the form a
            // native method returns an object to Java in.
            return JNIEnv.ToLocalJniHandle (__this.CreateView ());
        }
#pragma warning restore 0169

        public unsafe global::Android.Views.View CreateView ()
        {
            const string __id = "createView.()Landroid/view/View;";
            // Calls createView on whichever Java class implements the interface for this object.
            var __rm = _members_com_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotation.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            // TransferLocalRef makes the View peer take over the returned local reference, so it
            // is not released separately here.
            return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        static global::System.Delegate cb_update_Update_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_Landroid_view_View__V;
#pragma warning disable 0169
        /// <summary>
        /// Uses the same lazy creation and caching as GetCreateViewHandler, here for update.
        /// </summary>
        static Delegate GetUpdate_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_Landroid_view_View_Handler ()
        {
            if (cb_update_Update_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_Landroid_view_View__V == null)
                cb_update_Update_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_Landroid_view_View__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Update_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_Landroid_view_View_);
            return cb_update_Update_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_Landroid_view_View__V;
        }

        static void n_Update_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_Lcom_evsanix_datacapture_core_common_geometry_Quadrilateral_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeLocation, IntPtr native_highlightViewLocation, IntPtr native_view)
        {
            var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.IBarcodeArAnnotationProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The two quadrilaterals and the view are borrowed argument references
            // (DoNotTransfer), so the peers do not free them.
            var barcodeLocation = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy> (native_barcodeLocation, JniHandleOwnership.DoNotTransfer)!;
            var highlightViewLocation = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy> (native_highlightViewLocation, JniHandleOwnership.DoNotTransfer)!;
            var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
            __this.Update (barcodeLocation, highlightViewLocation, view);
        }
#pragma warning restore 0169

        public unsafe void Update (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy barcodeLocation, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy highlightViewLocation, global::Android.Views.View view)
        {
            const string __id = "update.(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;Landroid/view/View;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // Each null argument is sent to Java as a null reference.
                __args [0] = new JniArgumentValue ((barcodeLocation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeLocation).Handle);
                __args [1] = new JniArgumentValue ((highlightViewLocation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) highlightViewLocation).Handle);
                __args [2] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                // Dispatches update on whichever Java class implements the interface for this
                // object.
                _members_com_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArAnnotation.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps all three arguments reachable until the JNI call returns, so their handles
                // remain valid while Java uses them.
                GC.KeepAlive (barcodeLocation);
                GC.KeepAlive (highlightViewLocation);
                GC.KeepAlive (view);
            }
        }
    }
}
