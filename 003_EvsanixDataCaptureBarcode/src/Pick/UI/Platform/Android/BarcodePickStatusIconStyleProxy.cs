/*
 * Creates and wraps Java status-icon styles for pick highlights. Managed code never constructs one
 * directly. The static WithColors and WithIcon factories each turn the text into a Java string,
 * pack the arguments into a stack-allocated JNI array, invoke the Java static method by its
 * constant id, and wrap the returned reference. Owner links back to the managed style object.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Pick.UI.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android
{
    /// <summary>
    /// Binding of the Java BarcodePickStatusIconStyle: the icon, or the colours, and the text of the
    /// status icon shown over a highlight. Instances come from the two static factories.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle", DoNotGenerateAcw = true)]
    internal abstract class BarcodePickStatusIconStyleProxy : Java.Lang.Object, IBarcodePickStatusIconStyle
    {
        /// <summary>
        /// A JNI id is the method name, a dot and the Java signature; (IILjava/lang/String;) means
        /// two ints and a String, matching the parameters of WithColors.
        /// </summary>
        private const string WithColorsId = "withColors.(IILjava/lang/String;)Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle;";
        /// <summary>
        /// This signature takes an android.graphics.Bitmap and a String and returns the style.
        /// </summary>
        private const string WithIconId = "withIcon.(Landroid/graphics/Bitmap;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle;";

        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle", typeof(BarcodePickStatusIconStyleProxy));

        public BarcodePickStatusIconStyle Owner { get; set; }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Protected, so subclasses wrap existing Java references; otherwise instances come only
        /// from the factories.
        /// </summary>
        protected BarcodePickStatusIconStyleProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("withColors", "(IILjava/lang/String;)Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle;", "")]
        public static unsafe BarcodePickStatusIconStyleProxy WithColors(int iconColor, int iconBackgroundColor, string text)
        {
            IntPtr native_text = JNIEnv.NewString(text);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // Colours cross JNI as plain Java ints in this order: the icon colour, then the
                // background colour.
                __args[0] = new JniArgumentValue(iconColor);
                __args[1] = new JniArgumentValue(iconBackgroundColor);
                __args[2] = new JniArgumentValue(native_text);
                var __rm = _members.StaticMethods.InvokeObjectMethod(WithColorsId, __args);
                return GetObject<BarcodePickStatusIconStyleProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deleted in finally so the string's local reference is released even when the
                // Java call throws.
                JNIEnv.DeleteLocalRef(native_text);
            }
        }

        [Register("withIcon", "(Landroid/graphics/Bitmap;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle;", "")]
        public static unsafe BarcodePickStatusIconStyleProxy WithIcon(Bitmap icon, string text)
        {
            IntPtr native_text = JNIEnv.NewString(text);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null icon reaches Java as a null reference.
                __args[0] = new JniArgumentValue(icon == null ? IntPtr.Zero : icon.Handle);
                __args[1] = new JniArgumentValue(native_text);
                var __rm = _members.StaticMethods.InvokeObjectMethod(WithIconId, __args);
                return GetObject<BarcodePickStatusIconStyleProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_text);
                // Keeps the Bitmap peer, and with it its handle, alive until the static call
                // returns.
                GC.KeepAlive(icon);
            }
        }
    }
}
