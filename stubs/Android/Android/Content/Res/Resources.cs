// Stand-in for the Android platform (see README): the resources of an app, held by Java.
using Android.Runtime;

namespace Android.Content.Res;

[Register("android/content/res/Resources", DoNotGenerateAcw = true)]
public class Resources : Java.Lang.Object
{
    protected Resources(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}
