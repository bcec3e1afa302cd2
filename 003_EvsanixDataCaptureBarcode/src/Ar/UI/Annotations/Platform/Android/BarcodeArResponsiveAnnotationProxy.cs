/*
 * Binds a managed responsive annotation to a Java annotation class over JNI, forwarding each
 * property and method to a Java peer object. CreateProxy unwraps the managed barcode and the
 * close-up and far-away info annotations into proxies and builds the Java object through the
 * registered four-argument constructor. The threshold is a static property of the Java class, so
 * UpdateThreshold and GetThreshold act on a value shared by every instance. An owning managed
 * annotation is recorded through IOwnedBy.SetOwner and read back through Owner.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Internals;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Data.Internals;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Extensions;
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.annotations.responsive']/class[@name='BarcodeArResponsiveAnnotation']"
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/ar/ui/annotations/responsive/BarcodeArResponsiveAnnotation", DoNotGenerateAcw=true)]
    internal sealed class BarcodeArResponsiveAnnotationProxy : global::Java.Lang.Object, IBarcodeArResponsiveAnnotation, IOwnedBy<BarcodeArResponsiveAnnotation>, IBarcodeArAnnotationProxy
    {
        /// <summary>
        /// JNI member table bound to the Java class name; both instance and static calls look up
        /// methods by "name.signature" keys in it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/ar/ui/annotations/responsive/BarcodeArResponsiveAnnotation", typeof(BarcodeArResponsiveAnnotationProxy));

        /// <summary>
        /// Records the managed annotation that owns this proxy, read back through Owner.
        /// </summary>
        readonly OwnershipHandler<BarcodeArResponsiveAnnotation> ownershipHandler = new OwnershipHandler<BarcodeArResponsiveAnnotation>();

        public BarcodeArResponsiveAnnotation? Owner => ownershipHandler.Owner;

        void IOwnedBy<BarcodeArResponsiveAnnotation>.SetOwner(BarcodeArResponsiveAnnotation? owner) => ownershipHandler.SetOwner(owner);

        public static BarcodeArResponsiveAnnotationProxy CreateProxy(Barcode.Data.Barcode barcode, BarcodeArInfoAnnotation closeUpAnnotation, BarcodeArInfoAnnotation farAwayAnnotation)
        {
            // The "as" casts give null for a missing annotation or for one whose Implementation is
            // not an info-annotation proxy; the constructor then passes a zero handle for that
            // slot.
            var closeUpProxy = closeUpAnnotation?.Implementation as BarcodeArInfoAnnotationProxy;
            var farAwayProxy = farAwayAnnotation?.Implementation as BarcodeArInfoAnnotationProxy;
            return new BarcodeArResponsiveAnnotationProxy(global::Android.App.Application.Context, (BarcodeProxy)barcode.Implementation!, closeUpProxy, farAwayProxy);
        }

        /// <summary>
        /// Reuses the managed Barcode that already owns the returned proxy; if it has none, a new
        /// managed Barcode is built around that proxy.
        /// </summary>
        public Barcode.Data.Barcode Barcode => BarcodeProxy.HasOwner ? BarcodeProxy.Owner! : new Barcode.Data.Barcode(BarcodeProxy);

        public BarcodeArAnnotationTrigger AnnotationTrigger
        {
            // Each get makes a JNI call and converts the native trigger to the managed value; the
            // setter converts the other way.
            get => AnnotationTriggerProxy.FromNative();
            set => AnnotationTriggerProxy = value.ToNative();
        }

        /// <summary>
        /// Writes the static Java threshold, so the change applies to every instance of the class
        /// rather than to one annotation.
        /// </summary>
        public static void UpdateThreshold(float value) => ThresholdProxy = value;

        public static float GetThreshold() => ThresholdProxy;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime to wrap an existing Java object without creating a new one.
        /// </summary>
        internal BarcodeArResponsiveAnnotationProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArInfoAnnotation;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArInfoAnnotation;)V", "")]
        public unsafe BarcodeArResponsiveAnnotationProxy(global::Android.Content.Context context, BarcodeProxy barcode, BarcodeArInfoAnnotationProxy? closeUpAnnotation, BarcodeArInfoAnnotationProxy? farAwayAnnotation)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string constructorSignature = "(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArInfoAnnotation;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArInfoAnnotation;)V";

            // A nonzero handle here means a Java object is already attached to this instance, so
            // creating a second one is skipped.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[4];
                arguments[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                arguments[1] = new JniArgumentValue(barcode == null ? IntPtr.Zero : barcode.Handle);
                arguments[2] = new JniArgumentValue(closeUpAnnotation == null ? IntPtr.Zero : closeUpAnnotation.Handle);
                arguments[3] = new JniArgumentValue(farAwayAnnotation == null ? IntPtr.Zero : farAwayAnnotation.Handle);
                // StartCreateInstance allocates the Java object, SetHandle takes over its local
                // reference, and FinishCreateInstance then runs the Java constructor; the handle
                // has to be attached before the constructor runs.
                var reference = _members.InstanceMethods.StartCreateInstance(constructorSignature, GetType(), arguments);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(constructorSignature, this, arguments);
            }
            finally
            {
                // Keeps each managed wrapper reachable until the JNI call has returned, so the
                // handles passed in stay valid.
                GC.KeepAlive(context);
                GC.KeepAlive(barcode);
                GC.KeepAlive(closeUpAnnotation);
                GC.KeepAlive(farAwayAnnotation);
            }
        }

        public unsafe BarcodeArAnnotationTriggerProxy AnnotationTriggerProxy
        {
            [global::Android.Runtime.Register("getAnnotationTrigger", "()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;", "")]
            get
            {
                // Trigger access dispatches virtually through the abstract invocation path, while
                // the barcode getter below uses a nonvirtual call.
                var reference = _members.InstanceMethods.InvokeAbstractObjectMethod("getAnnotationTrigger.()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;", this, null);
                return global::Java.Lang.Object.GetObject<BarcodeArAnnotationTriggerProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setAnnotationTrigger", "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                    arguments[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod("setAnnotationTrigger.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;)V", this, arguments);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe BarcodeProxy BarcodeProxy
        {
            [global::Android.Runtime.Register("getBarcode", "()Lcom/evsanix/datacapture/barcode/data/Barcode;", "")]
            get
            {
                // Each read asks Java for the barcode and wraps the returned reference as a proxy.
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getBarcode.()Lcom/evsanix/datacapture/barcode/data/Barcode;", this, null);
                return global::Java.Lang.Object.GetObject<BarcodeProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static on the Java class, so it goes through the static method table with no instance;
        /// the getter uses the float-returning invocation.
        /// </summary>
        public static unsafe float ThresholdProxy
        {
            [global::Android.Runtime.Register("getThreshold", "()F", "")]
            get => _members.StaticMethods.InvokeSingleMethod("getThreshold.()F", null);
            [global::Android.Runtime.Register("setThreshold", "(F)V", "")]
            set
            {
                // The float is passed by value, so there is no handle to keep alive.
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                arguments[0] = new JniArgumentValue(value);
                _members.StaticMethods.InvokeVoidMethod("setThreshold.(F)V", arguments);
            }
        }

        [global::Android.Runtime.Register("createView", "()Landroid/view/View;", "")]
        public unsafe global::Android.Views.View CreateView()
        {
            // Dispatches virtually to the Java createView and wraps the returned view reference.
            var reference = _members.InstanceMethods.InvokeAbstractObjectMethod("createView.()Landroid/view/View;", this, null);
            return global::Java.Lang.Object.GetObject<global::Android.Views.View>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("update", "(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;Landroid/view/View;)V", "")]
        public unsafe void Update(QuadrilateralProxy barcodeLocation, QuadrilateralProxy highlightViewLocation, global::Android.Views.View view)
        {
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[3];
                arguments[0] = new JniArgumentValue(barcodeLocation == null ? IntPtr.Zero : barcodeLocation.Handle);
                arguments[1] = new JniArgumentValue(highlightViewLocation == null ? IntPtr.Zero : highlightViewLocation.Handle);
                arguments[2] = new JniArgumentValue(view == null ? IntPtr.Zero : view.Handle);
                // Passes the barcode's location, the highlight view's location and the view to the
                // Java update; a null argument reaches Java as a zero handle.
                _members.InstanceMethods.InvokeAbstractVoidMethod("update.(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;Landroid/view/View;)V", this, arguments);
            }
            finally
            {
                GC.KeepAlive(barcodeLocation);
                GC.KeepAlive(highlightViewLocation);
                GC.KeepAlive(view);
            }
        }
    }
}
