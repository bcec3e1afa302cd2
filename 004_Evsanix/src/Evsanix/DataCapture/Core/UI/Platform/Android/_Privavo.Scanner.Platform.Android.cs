/*
 * Creates a managed object backed by a newly constructed Java object of a generated listener
 * class, so it can be passed wherever Java expects a size listener.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
namespace Evsanix.DataCapture.Core.UI.Platform.Android
{
    [global::Android.Runtime.Register("mono/com/evsanix/datacapture/core/ui/DataCaptureViewSizeListenerImplementor")]
    internal sealed class IDataCaptureViewSizeListenerImplementor : Java.Lang.Object, IDataCaptureViewSizeListener
    {
        object sender;
        public unsafe IDataCaptureViewSizeListenerImplementor(object sender) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java peer is already attached, so creating another one is
            // skipped.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the Java object, binds its handle to this instance, then runs the
            // no-argument Java constructor; the binding has to come before construction.
            JniObjectReference __o = JniPeerMembers.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            JniPeerMembers.InstanceMethods.FinishCreateInstance("()V", this, null);

            this.sender = sender;
        }

        public void OnSizeChanged(DataCaptureViewProxy? view, int width, int height, int screenRotation)
        {
        }

        internal static bool __IsEmpty(IDataCaptureViewSizeListenerImplementor value)
        {
            return true;
        }
    }
}
