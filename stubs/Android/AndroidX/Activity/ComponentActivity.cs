// Stand-in for the Android platform (see README): AndroidX's activity base. From Android 16 on, the
// system back gesture goes to its back dispatcher; when no callback takes it, the activity ends.
using Android.Runtime;

namespace AndroidX.Activity;

[Register("androidx/activity/ComponentActivity", DoNotGenerateAcw = true)]
public class ComponentActivity : Android.App.Activity
{
    public ComponentActivity()
    {
        OnBackPressedDispatcher = new OnBackPressedDispatcher(Finish);
    }

    public OnBackPressedDispatcher OnBackPressedDispatcher { get; }

    [Obsolete("deprecated")]
    public override void OnBackPressed() => OnBackPressedDispatcher.OnBackPressed();
}
