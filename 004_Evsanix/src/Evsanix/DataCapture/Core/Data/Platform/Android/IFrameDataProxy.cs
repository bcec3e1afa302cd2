using Android.Runtime;
using Evsanix.DataCapture.Core.Common.Graphics.Platform.Android;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Data.Platform.Android
{
    /// <summary>
    /// Binding of the Java FrameData interface: one processed frame and its image.
    /// </summary>
    [Register("com/evsanix/datacapture/core/data/FrameData", "", "")]
    public interface IFrameDataProxy : IJavaObject, IJavaPeerable
    {
        ImageBufferProxy ImageBuffer { get; }
    }
}
