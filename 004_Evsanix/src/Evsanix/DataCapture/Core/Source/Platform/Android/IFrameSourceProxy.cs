using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
    /// <summary>
    /// Binding of the Java FrameSource interface, implemented by the camera and the other sources.
    /// </summary>
    [Register("com/evsanix/datacapture/core/source/FrameSource", "", "")]
    public interface IFrameSourceProxy : IJavaObject, IJavaPeerable
    {
    }
}
