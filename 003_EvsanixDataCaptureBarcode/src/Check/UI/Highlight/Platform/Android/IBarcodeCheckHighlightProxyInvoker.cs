/*
 * Wraps a Java object of type
 * com.evsanix.datacapture.barcode.check.ui.highlight.BarcodeCheckHighlight so managed code can
 * hold it as IBarcodeCheckHighlightProxy. It follows the same peer plumbing as the provider
 * invoker: validate the handle's type, keep a global reference to the instance's runtime class
 * while alive, and release it on Dispose. The class declares no method calls of its own, so its
 * role is to give the Java object a typed managed peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android {
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckHighlight", DoNotGenerateAcw=true)]
    internal class IBarcodeCheckHighlightProxyInvoker : Java.Lang.Object, IBarcodeCheckHighlightProxy {
        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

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
        /// Global reference to this instance's Java class, also returned as ThresholdClass;
        /// IntPtr.Zero once Dispose has run.
        /// </summary>
        IntPtr class_ref;

        public static IBarcodeCheckHighlightProxy GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IBarcodeCheckHighlightProxy> (handle, transfer);
        }

        /// <summary>
        /// Rejects handles that are not instances of the expected Java type before the base
        /// constructor takes them, throwing an InvalidCastException that names both types.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.check.ui.highlight.BarcodeCheckHighlight"));
            return handle;
        }

        /// <summary>
        /// Frees the global class reference once and zeroes it, so a second Dispose skips the
        /// delete, then lets the base class dispose the peer.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IBarcodeCheckHighlightProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The local class reference is promoted to a global one, which outlives the current
            // JNI frame, and the local reference is deleted straight away.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Shared metadata tying the Java type name to this invoker; Validate's class reference and
        /// ThresholdType both come from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckHighlight", typeof (IBarcodeCheckHighlightProxyInvoker));
    }
}
