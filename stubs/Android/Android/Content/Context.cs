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

    public const string AccessibilityService = "accessibility";

    public const string LayoutInflaterService = "layout_inflater";

    public const string InputMethodService = "input_method";

    public const string LocationService = "location";

    public const string ConnectivityService = "connectivity";

    public virtual string PackageName => AppInfo.PackageName;

    public virtual Res.Resources Resources => Res.Resources.Instance;

    /// <summary>The main thread's message loop, which every app has.</summary>
    public virtual OS.Looper MainLooper => OS.Looper.MainLooper;

    public virtual Java.Lang.Object GetSystemService(string name)
        => name switch
        {
            NotificationService => App.NotificationManager.Instance,
            AccessibilityService => Views.Accessibility.AccessibilityManager.Instance,
            LayoutInflaterService => Views.LayoutInflater.Host,
            InputMethodService => Views.InputMethods.InputMethodManager.Instance,
            _ => null,
        };

    /// <summary>The host's: it starts the activity an intent names, as Android does.</summary>
    public static event Action<Context, Intent> ActivityStarting;

    public virtual void StartActivity(Intent intent) => ActivityStarting?.Invoke(this, intent);

    public virtual void StartActivity(Type type) => StartActivity(new Intent(this, type));

    public virtual Context ApplicationContext => App.Application.Context;

    public virtual string GetString(int resId) => Resources.GetString(resId);

    /// <summary>The drawable of the app's resource id; it draws nothing here.</summary>
    public Graphics.Drawables.Drawable GetDrawable(int id) => new Graphics.Drawables.BitmapDrawable(id);

    public virtual string GetString(int resId, params Java.Lang.Object[] formatArgs) => string.Format(Resources.GetString(resId), formatArgs);

    public virtual PM.PackageManager PackageManager => PM.PackageManager.Instance;

    /// <summary>The app's named preferences, kept by the device (none is kept without it).</summary>
    public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferences.Get(name);
}

public enum FileCreationMode
{
    Private = 0,
}
