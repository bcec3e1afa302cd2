// Stand-in for the Android platform (see README): the window manager of an activity and the
// display its windows are on: the device's phone screen, 1080 by 2400 pixels at 420 dpi.
using Android.Runtime;

namespace Android.Views;

[Register("android/view/WindowManager", "", "Android.Views.IWindowManagerInvoker")]
public interface IWindowManager : IJavaObject
{
    Display DefaultDisplay { get; }
}

[Register("android/view/Display", DoNotGenerateAcw = true)]
public class Display : Java.Lang.Object
{
    internal static readonly Display Phone = new Display();

    public virtual void GetMetrics(Util.DisplayMetrics outMetrics)
    {
        outMetrics.WidthPixels = 1080;
        outMetrics.HeightPixels = 2400;
        outMetrics.Density = 2.625f;
    }
}

sealed class WindowManager : Java.Lang.Object, IWindowManager
{
    internal static readonly WindowManager Instance = new WindowManager();

    public Display DefaultDisplay => Display.Phone;
}
