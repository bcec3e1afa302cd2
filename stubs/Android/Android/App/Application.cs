// Stand-in for the Android platform (see README): the app's Application object. As on Android, the
// application context is the Application that the host created.
using Android.Runtime;

namespace Android.App;

[Register("android/app/Application", DoNotGenerateAcw = true)]
public class Application : Content.Context
{
    static Content.Context context;

    public Application()
    {
        context ??= this;
    }

    public Application(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
        context ??= this;
    }

    public static Content.Context Context => context;

    public virtual void OnCreate()
    {
    }
}
