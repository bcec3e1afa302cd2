// Stand-in for the Android platform (see README): MAUI's Android lifecycle events, which an app
// registers on its builder and MAUI's Android activity raises (MauiAppCompatActivity).
using Android.App;
using Android.OS;

namespace Microsoft.Maui.LifecycleEvents;

public static class AndroidLifecycle
{
    public delegate void OnCreate(Activity activity, Bundle savedInstanceState);
}

public interface IAndroidLifecycleBuilder : ILifecycleBuilder
{
}

public static class AndroidLifecycleExtensions
{
    public static ILifecycleBuilder AddAndroid(this ILifecycleBuilder builder, Action<IAndroidLifecycleBuilder> configureDelegate)
    {
        configureDelegate?.Invoke(new LifecycleBuilder(builder));
        return builder;
    }

    public static IAndroidLifecycleBuilder OnCreate(this IAndroidLifecycleBuilder lifecycle, AndroidLifecycle.OnCreate del)
    {
        lifecycle.AddEvent(nameof(AndroidLifecycle.OnCreate), del);
        return lifecycle;
    }

    sealed class LifecycleBuilder(ILifecycleBuilder builder) : IAndroidLifecycleBuilder
    {
        public void AddEvent<TDelegate>(string eventName, TDelegate action)
            where TDelegate : Delegate
            => builder.AddEvent(eventName, action);
    }
}
