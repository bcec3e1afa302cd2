// Stand-in for the Plugin.CurrentActivity package (see README): the activity in front. Init hooks the
// application's activity lifecycle: a created or resumed activity becomes the current one, and a
// destroyed current activity is forgotten.
using Android.App;
using Android.Content;
using Android.OS;

namespace Plugin.CurrentActivity;

public static class CrossCurrentActivity
{
    public static ICurrentActivity Current { get; } = new CurrentActivityImplementation();
}

public interface ICurrentActivity
{
    Activity Activity { get; set; }

    Context AppContext { get; }

    void Init(Application application);
}

sealed class CurrentActivityImplementation : Java.Lang.Object, ICurrentActivity, Application.IActivityLifecycleCallbacks
{
    WeakReference<Activity> activity;

    public Activity Activity
    {
        get => activity != null && activity.TryGetTarget(out var current) ? current : null;
        set => activity = value is null ? null : new WeakReference<Activity>(value);
    }

    public Context AppContext => Application.Context;

    public void Init(Application application) => application.RegisterActivityLifecycleCallbacks(this);

    public void OnActivityCreated(Activity activity, Bundle savedInstanceState) => Activity = activity;

    public void OnActivityResumed(Activity activity) => Activity = activity;

    public void OnActivityPaused(Activity activity)
    {
    }

    public void OnActivityDestroyed(Activity activity)
    {
        if (Activity == activity)
        {
            Activity = null;
        }
    }
}
