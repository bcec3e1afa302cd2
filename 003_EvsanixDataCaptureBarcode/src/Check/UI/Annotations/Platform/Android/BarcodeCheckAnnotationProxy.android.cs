/*
 * Lets managed code hold a Java object implementing the annotation interface as
 * IBarcodeCheckAnnotationProxy, and adds no methods of its own. Construction checks the handle's
 * type, then keeps a global reference to the object's concrete class, which Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotation",
        DoNotGenerateAcw = true)]
    internal class IBarcodeCheckAnnotationProxyInvoker :
        Java.Lang.Object, IBarcodeCheckAnnotationProxy
    {
        private IntPtr class_ref;

        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => class_ref;

        protected override Type ThresholdType => _members.ManagedPeerType;

        public static IBarcodeCheckAnnotationProxy GetObject(IntPtr handle, JniHandleOwnership transfer) =>
            GetObject<IBarcodeCheckAnnotationProxy>(handle, transfer);

        /// <summary>
        /// Runs before the base constructor, so a handle of the wrong type throws instead of being
        /// wrapped; the message names its real Java class.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(
                    $"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'com.evsanix.datacapture.barcode.check.ui.annotations.BarcodeCheckAnnotation'.");

            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the class reference first; zeroing it makes repeated Dispose calls skip the
            // delete.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IBarcodeCheckAnnotationProxyInvoker(IntPtr handle,
            JniHandleOwnership transfer) :
            base(Validate(handle), transfer)
        {
            // Promotes the local class reference to a global one, so it outlives this call, then
            // frees the local one.
            var __c = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(__c);
            JNIEnv.DeleteLocalRef(__c);
        }

        /// <summary>
        /// Binds the Java interface name to this invoker type for type checks and ThresholdType.
        /// </summary>
        static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotation",
                typeof(IBarcodeCheckAnnotationProxyInvoker));
    }
}
