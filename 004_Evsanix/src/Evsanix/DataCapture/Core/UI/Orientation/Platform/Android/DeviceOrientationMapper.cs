/*
 * Binds a Java class whose one method maps an integer rotation to a DeviceOrientationProxy. The
 * static member table holds the Java class and is shared by every instance, and each call finds
 * its Java method through it by name and signature. The public constructor creates a new Java
 * object, while the internal one wraps a reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Orientation.Platform.Android
{
    /// <summary>
    /// Binding of the Java class that maps the screen rotation to the device orientation.
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/orientation/DeviceOrientationMapper", DoNotGenerateAcw = true)]
    public sealed class DeviceOrientationMapper : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/ui/orientation/DeviceOrientationMapper", typeof(DeviceOrientationMapper));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        internal DeviceOrientationMapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe DeviceOrientationMapper() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A set handle means the peer already exists, so no second Java object is made.
            if (Handle != IntPtr.Zero)
                return;
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("mapRotationToOrientation", "(I)Lcom/evsanix/datacapture/core/ui/orientation/DeviceOrientation;", "")]
        public unsafe DeviceOrientationProxy MapRotationToOrientation(int rotation)
        {
            // The int goes into a one-slot argument array on the stack, which matches the (I)
            // signature.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(rotation);
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                "mapRotationToOrientation.(I)Lcom/evsanix/datacapture/core/ui/orientation/DeviceOrientation;", this, __args);
            // GetObject takes over the returned local reference; a null Java result gives null.
            return GetObject<DeviceOrientationProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
