/*
 * Turns Java frame source callbacks into C# events, using the IFrameSource given at construction
 * as sender rather than the Java proxy source. OnStateChanged converts the new state with
 * FromNative and raises OnStateChangedHandler with that sender.
 */
using System;
using Evsanix.DataCapture.Core.Data.Platform.Android;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Extensions.Android;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
    internal class FrameSourceListenerImplementor :
        Java.Lang.Object,
        IFrameSourceListenerProxy
    {
        readonly IFrameSource sender;

        public EventHandler<FrameOutputEventArgs> OnFrameOutputHandler;
        public EventHandler<FrameSourceStateChangedEventArgs> OnStateChangedHandler;

        public FrameSourceListenerImplementor(IFrameSource sender)
        {
            // The sender must be non-null, since every raised event reports it as both sender and
            // event source.
            this.sender = sender.RequireNotNull(nameof(sender));
        }

        public void OnFrameOutput(IFrameSourceProxy source, IFrameDataProxy frameData)
        {
        }

        public void OnObservationStarted(IFrameSourceProxy source)
        {
        }

        public void OnObservationStopped(IFrameSourceProxy source)
        {
        }

        public void OnStateChanged(IFrameSourceProxy source, FrameSourceState newState)
        {
            OnStateChangedHandler?.Invoke(sender, new FrameSourceStateChangedEventArgs(sender, newState.FromNative()));
        }

        /// <summary>
        /// True only when both handler fields are null.
        /// </summary>
        internal static bool IsEmpty(FrameSourceListenerImplementor value) =>
            value.OnFrameOutputHandler == null &&
            value.OnStateChangedHandler == null;
    }
}
