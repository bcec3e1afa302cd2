using Evsanix.DataCapture.Core.UI.Control.Platform.Android;

namespace Evsanix.DataCapture.Core.UI.Control
{
    /// <summary>
    /// A control, such as the torch switch, shown on the data capture view.
    /// </summary>
    public interface IControl
    {
        IControlProxy GetProxy();
    }
}
