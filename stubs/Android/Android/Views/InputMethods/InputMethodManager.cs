// Stand-in for the Android platform (see README): the soft keyboard. The device types through its
// commands, so there is no keyboard to show or hide; it answers whether it hid one.
using Android.Runtime;

namespace Android.Views.InputMethods;

[Register("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
public sealed class InputMethodManager : Java.Lang.Object
{
    internal static readonly InputMethodManager Instance = new InputMethodManager();

    InputMethodManager()
    {
    }

    public bool HideSoftInputFromWindow(OS.IBinder windowToken, HideSoftInputFlags flags) => false;

    public bool ShowSoftInput(View view, ShowFlags flags) => false;
}

[Flags]
public enum HideSoftInputFlags
{
    None = 0,
    ImplicitOnly = 1,
}

[Flags]
public enum ShowFlags
{
    None = 0,
    Implicit = 1,
}

public enum ImeAction
{
    None = 1,
    Go = 2,
    Search = 3,
    Send = 4,
    Next = 5,
    Done = 6,
}
