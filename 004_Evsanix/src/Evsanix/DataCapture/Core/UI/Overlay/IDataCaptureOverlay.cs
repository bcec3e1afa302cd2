using Evsanix.DataCapture.Core.UI.Overlay.Platform.Android;

namespace Evsanix.DataCapture.Core.UI.Overlay
{
    /// <summary>
    /// An overlay drawn by the data capture view, such as a capture mode's overlay.
    /// </summary>
    public interface IDataCaptureOverlay
    {
        IDataCaptureOverlayProxy GetProxy();
    }
}
