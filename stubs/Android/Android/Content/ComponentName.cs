// Stand-in for the Android platform (see README): an app component by its package and class.
using Android.Runtime;

namespace Android.Content;

[Register("android/content/ComponentName", DoNotGenerateAcw = true)]
public sealed class ComponentName : Java.Lang.Object
{
    public ComponentName(string pkg, string cls)
    {
        PackageName = pkg;
        ClassName = cls;
    }

    public string PackageName { get; }

    public string ClassName { get; }
}
