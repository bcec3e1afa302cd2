// Stand-in for the Android platform (see README): a request to start or reach an activity.
using Android.Runtime;

namespace Android.Content;

[Register("android/content/Intent", DoNotGenerateAcw = true)]
public class Intent : Java.Lang.Object
{
}
