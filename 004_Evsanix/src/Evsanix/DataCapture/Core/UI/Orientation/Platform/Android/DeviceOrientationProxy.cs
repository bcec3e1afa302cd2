/*
 * Managed binding for the Java enum DeviceOrientation. Each static property reads one enum
 * constant through a JNI static-field lookup and wraps it as a DeviceOrientationProxy, while
 * ValueOf and Values call the enum's static valueOf and values methods. All JNI access goes
 * through the single _members descriptor, which ties the Java class path to this managed type.
 * DoNotGenerateAcw on the Register attribute means no Java callable wrapper is generated, so
 * instances only wrap objects that already exist on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Orientation.Platform.Android
{
    [global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/orientation/DeviceOrientation", DoNotGenerateAcw=true)]
    public sealed class DeviceOrientationProxy : global::Java.Lang.Enum {
        /// <summary>
        /// Each constant getter looks up the static field using a "NAME.type-signature" key.
        /// TransferLocalRef hands the returned local reference over to GetObject, which takes
        /// ownership of it.
        /// </summary>
        [Register ("LANDSCAPE_LEFT")]
        public static Evsanix.DataCapture.Core.UI.Orientation.Platform.Android.DeviceOrientationProxy LandscapeLeft {
            get {
                return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Orientation.Platform.Android.DeviceOrientationProxy> (_members.StaticFields.GetObjectValue ("LANDSCAPE_LEFT.Lcom/evsanix/datacapture/core/ui/orientation/DeviceOrientation;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [Register ("LANDSCAPE_RIGHT")]
        public static Evsanix.DataCapture.Core.UI.Orientation.Platform.Android.DeviceOrientationProxy LandscapeRight {
            get {
                return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Orientation.Platform.Android.DeviceOrientationProxy> (_members.StaticFields.GetObjectValue ("LANDSCAPE_RIGHT.Lcom/evsanix/datacapture/core/ui/orientation/DeviceOrientation;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [Register ("PORTRAIT")]
        public static Evsanix.DataCapture.Core.UI.Orientation.Platform.Android.DeviceOrientationProxy Portrait {
            get {
                return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Orientation.Platform.Android.DeviceOrientationProxy> (_members.StaticFields.GetObjectValue ("PORTRAIT.Lcom/evsanix/datacapture/core/ui/orientation/DeviceOrientation;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [Register ("PORTRAIT_UPSIDE_DOWN")]
        public static Evsanix.DataCapture.Core.UI.Orientation.Platform.Android.DeviceOrientationProxy PortraitUpsideDown {
            get {
                return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Orientation.Platform.Android.DeviceOrientationProxy> (_members.StaticFields.GetObjectValue ("PORTRAIT_UPSIDE_DOWN.Lcom/evsanix/datacapture/core/ui/orientation/DeviceOrientation;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        /// <summary>
        /// Exposes the JNI class handle held by the shared descriptor.
        /// </summary>
        internal static IntPtr class_ref {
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
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java reference, and transfer
        /// states who owns that reference.
        /// </summary>
        internal DeviceOrientationProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// A single static descriptor that binds the Java class path to DeviceOrientationProxy,
        /// shared by every member.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/orientation/DeviceOrientation", typeof (DeviceOrientationProxy));
        
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/orientation/DeviceOrientation;", "")]
        public static unsafe DeviceOrientationProxy ValueOf (string name)
        {
            // NewString creates a Java string local reference, which the finally block deletes
            // even if the call throws.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                // valueOf takes exactly one argument, so a one-element JNI argument buffer is
                // allocated on the stack.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/orientation/DeviceOrientation;", __args);
                return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Orientation.Platform.Android.DeviceOrientationProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }
        
        [Register ("values", "()[Lcom/evsanix/datacapture/core/ui/orientation/DeviceOrientation;", "")]
        public static unsafe Evsanix.DataCapture.Core.UI.Orientation.Platform.Android.DeviceOrientationProxy[] Values ()
        {
            // values returns a Java array reference, which GetArray turns into a managed array of
            // proxies while taking over the local reference.
            return (Evsanix.DataCapture.Core.UI.Orientation.Platform.Android.DeviceOrientationProxy[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/core/ui/orientation/DeviceOrientation;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Evsanix.DataCapture.Core.UI.Orientation.Platform.Android.DeviceOrientationProxy));
        }
    }
}
