/*
 * Carries a Java NativeBrush across JNI without exposing any members. The static members cache
 * binds lookups to the named Java class, and ThresholdClass and ThresholdType report that class
 * and this managed type to the runtime. The internal constructor wraps an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style
{
    /// <summary>
    /// Binding of the Java NativeBrush class, the native side of a brush.
    /// </summary>
    [Register("com/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush", DoNotGenerateAcw = true)]
    public sealed class NativeBrush : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush", typeof(NativeBrush));

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        internal NativeBrush(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
