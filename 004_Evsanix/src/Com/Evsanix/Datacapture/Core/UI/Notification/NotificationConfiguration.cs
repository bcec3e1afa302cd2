/*
 * Binding of the Java NativeNotificationConfiguration class that exposes nothing but its identity,
 * so the object can pass through managed code as a typed reference. It is sealed and marked
 * DoNotGenerateAcw, so it binds the existing Java class instead of defining one.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Evsanix.Datacapture.Core.UI.Notification
{
    [Register("com/evsanix/datacapture/core/ui/notification/NotificationConfiguration", DoNotGenerateAcw = true)]
    public sealed class NotificationConfiguration : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/ui/notification/NotificationConfiguration", typeof(NotificationConfiguration));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        internal NotificationConfiguration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
