// Stand-in for the Android platform (see README): AndroidX's fragment manager, which a renderer
// switches a screen's fragments with.
using Android.Runtime;

namespace AndroidX.Fragment.App;

[Register("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
public abstract class FragmentManager : Java.Lang.Object
{
}
