// Stand-in for the Android platform (see README): AndroidX's AppCompat activity.
using Android.Runtime;

namespace AndroidX.AppCompat.App;

[Register("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
public class AppCompatActivity : Activity.ComponentActivity
{
    public AppCompatDelegate Delegate { get; } = new AppCompatDelegate();
}
