/*
 * Java callback interface called when processing finishes, receiving the result as a byte array.
 */
using Android.Runtime;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
    [Register("com/evsanix/datacapture/core/source/SequenceFrameSourceProcessListener", "", "")]
    public interface ISequenceFrameSourceProcessListener : IJavaObject
    {
        void ProcessingFinished(byte[] buffer);
    }
}
