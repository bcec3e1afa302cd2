// Stand-in for the Android platform (see README): the device's accessibility service. The device
// runs no screen reader, so accessibility is off.
using Android.Runtime;

namespace Android.Views.Accessibility;

[Register("android/view/accessibility/AccessibilityManager", DoNotGenerateAcw = true)]
public sealed class AccessibilityManager : Java.Lang.Object
{
    internal static readonly AccessibilityManager Instance = new AccessibilityManager();

    AccessibilityManager()
    {
    }

    public bool IsEnabled => false;

    public bool IsTouchExplorationEnabled => false;
}
