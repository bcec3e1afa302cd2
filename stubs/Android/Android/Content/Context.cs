// Stand-in for the Android platform (see README): the Android context that views are made in.
// Its package is the one the host installed the app as, which MAUI's AppInfo reports.
using Android.Runtime;
using Microsoft.Maui.ApplicationModel;

namespace Android.Content;

[Register("android/content/Context", DoNotGenerateAcw = true)]
public abstract class Context : Java.Lang.Object
{
    protected Context()
    {
    }

    protected Context(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public const string NotificationService = "notification";

    public virtual string PackageName => AppInfo.PackageName;

    public virtual Res.Resources Resources => Res.Resources.Instance;

    /// <summary>The main thread's message loop, which every app has.</summary>
    public virtual OS.Looper MainLooper => OS.Looper.MainLooper;

    public virtual Java.Lang.Object GetSystemService(string name)
        => name == NotificationService ? App.NotificationManager.Instance : null;
}
