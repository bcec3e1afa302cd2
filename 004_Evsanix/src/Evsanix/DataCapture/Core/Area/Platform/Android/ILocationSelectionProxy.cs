using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Area.Platform.Android
{
    /// <summary>
    /// Binding of the Java LocationSelection interface, implemented by the selections below.
    /// </summary>
    [Register("com/evsanix/datacapture/core/area/LocationSelection", "", "")]
    public interface ILocationSelectionProxy : IJavaObject, IJavaPeerable
    {
    }
}
