// Stand-in for the Android platform (see README): an activity's window: the flags the app sets on
// it and the input mode of its keyboard.
using Android.Runtime;

namespace Android.Views;

/// <summary>
/// Flags, keyboard mode, layout size and gravity are only stored here; unlike Android, nothing
/// applies them to a window on screen.
/// </summary>
[Register("android/view/Window", DoNotGenerateAcw = true)]
public class Window : Java.Lang.Object
{
    public WindowManagerFlags Flags { get; private set; }

    public SoftInput SoftInputMode { get; private set; }

    public virtual void AddFlags(WindowManagerFlags flags) => Flags |= flags;

    public virtual void ClearFlags(WindowManagerFlags flags) => Flags &= ~flags;

    public virtual void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) => Flags = (Flags & ~mask) | (flags & mask);

    public virtual void SetSoftInputMode(SoftInput mode) => SoftInputMode = mode;

    public (int Width, int Height) Layout { get; private set; }

    public GravityFlags Gravity { get; private set; }

    public virtual void SetLayout(int width, int height) => Layout = (width, height);

    public virtual void SetGravity(GravityFlags gravity) => Gravity = gravity;
}

[Flags]
public enum WindowManagerFlags
{
    NotFocusable = 8,
    NotTouchable = 16,
    KeepScreenOn = 128,
    Fullscreen = 1024,
    Secure = 8192,
}

[Flags]
public enum SoftInput
{
    StateHidden = 2,
    StateAlwaysHidden = 3,
    AdjustResize = 16,
    AdjustPan = 32,
}
