// Stand-in for the Android platform (see README): the state Android hands an activity it recreates.
// The device never recreates one, so an activity here always starts with none.
using Android.Runtime;

namespace Android.OS;

[Register("android/os/Bundle", DoNotGenerateAcw = true)]
public sealed class Bundle : Java.Lang.Object
{
}
