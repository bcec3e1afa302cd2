// Stand-in for the Android platform (see README): an activity's AppCompat settings, here its own
// night mode.
using Android.Runtime;

namespace AndroidX.AppCompat.App;

[Register("androidx/appcompat/app/AppCompatDelegate", DoNotGenerateAcw = true)]
public sealed class AppCompatDelegate : Java.Lang.Object
{
    public const int ModeNightNo = 1;

    /// <summary>Unset (-100) until the activity sets one.</summary>
    public int LocalNightMode { get; private set; } = -100;

    public void SetLocalNightMode(int mode) => LocalNightMode = mode;

    /// <summary>The night mode of all the app's activities; unset (-100) until the app sets one.</summary>
    public static int DefaultNightMode { get; set; } = -100;
}
