using Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android;

namespace Evsanix.DataCapture.Core.UI.Viewfinder
{
    /// <summary>
    /// A viewfinder drawn over the camera preview.
    /// </summary>
    public interface IViewfinder
    {
        IViewfinderProxy GetProxy();
    }
}
