// Stand-in for the Android platform (see README): where a view or a window places its content, and
// a key press the host hands an activity.
using Android.Runtime;

namespace Android.Views;

[Flags]
public enum GravityFlags
{
    NoGravity = 0,
    Left = 3,
    Right = 5,
    Top = 48,
    Bottom = 80,
    CenterVertical = 16,
    CenterHorizontal = 1,
    Center = 17,
}

[Register("android/view/KeyEvent", DoNotGenerateAcw = true)]
public class KeyEvent : Java.Lang.Object
{
    public KeyEvent(KeyEventActions action, Keycode code)
    {
        Action = action;
        KeyCode = code;
    }

    public KeyEventActions Action { get; }

    public Keycode KeyCode { get; }
}

public enum KeyEventActions
{
    Down = 0,
    Up = 1,
}

public enum Keycode
{
    Back = 4,
    Enter = 66,
}
