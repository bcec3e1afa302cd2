/*
 * Turns a Java-side listener call into a managed .NET event. The implementor is a Java peer object
 * that can be handed to Java as an ISequenceFrameSourceProcessListener. Each ProcessingFinished
 * call wraps its byte buffer in SequenceFrameSourceProcessEventArgs and raises Handler with the
 * sender stored at construction.
 */
using System;
using Android.Runtime;
using Evsanix.DataCapture.Core.Common.Async.Platform.Android;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
    public class SequenceFrameSourceProcessEventArgs : EventArgs
    {
        /// <summary>
        /// The array is stored by reference, not copied, so handlers see the same instance that was
        /// passed to ProcessingFinished.
        /// </summary>
        private byte[] buffer;

        public SequenceFrameSourceProcessEventArgs(byte[] buffer)
        {
            this.buffer = buffer;
        }

        public byte[] Buffer
        {
            get { return buffer; }
        }
    }

    [Register("mono/com/evsanix/datacapture/core/source/SequenceFrameSourceProcessListenerImplementor")]
    internal sealed class ISequenceFrameSourceProcessListenerImplementor : Java.Lang.Object, ISequenceFrameSourceProcessListener
    {
        private Object sender;

        public unsafe ISequenceFrameSourceProcessListenerImplementor(Object sender)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached, so a second one is not
            // created. In that case sender is left null.
            if (Handle != IntPtr.Zero) return;
            // The Java no-argument constructor "()V" runs in two phases. SetHandle takes ownership
            // of the new local reference between StartCreateInstance and FinishCreateInstance, so
            // the peer is bound before the Java constructor finishes.
            var __v = JniPeerMembers.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);

            JniPeerMembers.InstanceMethods.FinishCreateInstance("()V", this, null);
            this.sender = sender;
        }

        public EventHandler<SequenceFrameSourceProcessEventArgs> Handler;

        public void ProcessingFinished(byte[] buffer)
        {
            // Copying the delegate to a local first means an unsubscribe on another thread cannot
            // null it between the check and the call. With no subscribers the buffer is dropped.
            var handler = Handler;
            if (handler != null) handler(sender, new SequenceFrameSourceProcessEventArgs(buffer));
        }

        internal static bool __IsEmpty(ISequenceFrameSourceProcessListenerImplementor value)
        {
            // A null value makes this read throw NullReferenceException.
            return value.Handler == null;
        }
    }
}
