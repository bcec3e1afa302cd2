/*
 * Java-side counterpart of IFrameSourceListener. It has the same four callbacks, but uses Java
 * proxy types for the source, frame data and state, so a listener can be passed to Java and called
 * from it.
 */
using Android.Runtime;
using Evsanix.DataCapture.Core.Data.Platform.Android;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
    [Register("com/evsanix/datacapture/core/source/FrameSourceListener", "", "")]
    public interface IFrameSourceListenerProxy : IJavaObject, IJavaPeerable
    {
        void OnStateChanged(IFrameSourceProxy source, FrameSourceState newState);

        void OnFrameOutput(IFrameSourceProxy source, IFrameDataProxy frameData);

        void OnObservationStarted(IFrameSourceProxy source);

        void OnObservationStopped(IFrameSourceProxy source);
    }
}
