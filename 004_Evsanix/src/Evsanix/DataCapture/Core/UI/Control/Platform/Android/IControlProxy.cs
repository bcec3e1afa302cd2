using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Control.Platform.Android
{
    /// <summary>
    /// Binding of the Java Control interface, implemented by the controls of the view.
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/control/Control", "", "")]
    public interface IControlProxy : IJavaObject, IJavaPeerable
    {
    }
}
