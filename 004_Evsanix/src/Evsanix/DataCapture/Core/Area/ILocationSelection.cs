using Evsanix.DataCapture.Core.Area.Platform.Android;

namespace Evsanix.DataCapture.Core.Area
{
    /// <summary>
    /// Where in the frame a capture mode picks codes from.
    /// </summary>
    public interface ILocationSelection
    {
        ILocationSelectionProxy GetProxy();
    }
}
