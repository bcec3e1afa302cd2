/*
 * Binds the Java Brush class and also serves as the IBrush behind a managed Brush. The public
 * constructor creates a Java brush from two colour ints and a stroke width, and the internal one
 * wraps an existing reference. TransparentProxy calls Java's static transparent method. Owner
 * points back to the wrapping Brush, and GetOrCreateOwner makes one only when none is set, because
 * new Brush(this) sets Owner to itself.
 */
using System;
using Android.Runtime;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style.Internals;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Style.Platform.Android
{
    /// <summary>
    /// Binding of the Java Brush class.
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/style/Brush", DoNotGenerateAcw = true)]
    public sealed class BrushProxy : Java.Lang.Object, IBrush, IOwner<Brush>
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/ui/style/Brush", typeof(BrushProxy));

        /// <summary>
        /// Set by the Brush constructor; a proxy that wraps a reference from Java starts with no
        /// owner.
        /// </summary>
        public Brush Owner { get; set; }

        /// <summary>The brush that wraps this proxy, made now if none does yet.</summary>
        public Brush GetOrCreateOwner() => Owner ?? new Brush(this);

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        internal BrushProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(IIF)V", "")]
        public unsafe BrushProxy(int fillColor, int strokeColor, float strokeWidth) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A set handle means the peer already exists, so no Java object is made.
            if (Handle != IntPtr.Zero)
                return;
            // The argument order must match (IIF)V: fill, then stroke, then width.
            JniArgumentValue* __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue(fillColor);
            __args[1] = new JniArgumentValue(strokeColor);
            __args[2] = new JniArgumentValue(strokeWidth);
            var __r = _members.InstanceMethods.StartCreateInstance("(IIF)V", GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(IIF)V", this, __args);
        }

        [Register("transparent", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
        public static unsafe BrushProxy TransparentProxy()
            => GetObject<BrushProxy>(
                _members.StaticMethods.InvokeObjectMethod("transparent.()Lcom/evsanix/datacapture/core/ui/style/Brush;", null).Handle,
                JniHandleOwnership.TransferLocalRef);
    }
}
