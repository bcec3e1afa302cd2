using Evsanix.DataCapture.Core.Capture.Platform.Android;

namespace Evsanix.DataCapture.Core.Capture
{
    /// <summary>
    /// A capture mode, such as barcode capture, that a data capture context runs.
    /// </summary>
    public interface IDataCaptureMode
    {
        IDataCaptureModeProxy GetProxy();
    }
}
