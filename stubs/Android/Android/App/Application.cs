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

    readonly List<IActivityLifecycleCallbacks> lifecycleCallbacks = new List<IActivityLifecycleCallbacks>();

    /// <summary>The callbacks hear of each activity's lifecycle from its base methods, as on Android.</summary>
    public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => lifecycleCallbacks.Add(callback);

    public void UnregisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => lifecycleCallbacks.Remove(callback);

    internal void DispatchActivityCreated(Activity activity, OS.Bundle savedInstanceState) => lifecycleCallbacks.ToList().ForEach(callback => callback.OnActivityCreated(activity, savedInstanceState));

    internal void DispatchActivityResumed(Activity activity) => lifecycleCallbacks.ToList().ForEach(callback => callback.OnActivityResumed(activity));

    internal void DispatchActivityPaused(Activity activity) => lifecycleCallbacks.ToList().ForEach(callback => callback.OnActivityPaused(activity));

    internal void DispatchActivityDestroyed(Activity activity) => lifecycleCallbacks.ToList().ForEach(callback => callback.OnActivityDestroyed(activity));

    /// <summary>
    /// Android's real callbacks interface also has started, stopped and save-instance-state
    /// methods. This stub has only created, resumed, paused and destroyed, so nothing here hears of
    /// the others.
    /// </summary>
    [Register("android/app/Application$ActivityLifecycleCallbacks", "", "Android.App.Application/IActivityLifecycleCallbacksInvoker")]
    public interface IActivityLifecycleCallbacks : IJavaObject
    {
        void OnActivityCreated(Activity activity, OS.Bundle savedInstanceState);

        void OnActivityResumed(Activity activity);

        void OnActivityPaused(Activity activity);

        void OnActivityDestroyed(Activity activity);
    }
}
