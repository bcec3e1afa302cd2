// Stand-in for the logging library's core (see README): how RUM tracks the app's views, here one
// view an activity.
namespace Datadog.Android.Rum.Tracking;

public interface IViewTrackingStrategy
{
}

public sealed class ActivityViewTrackingStrategy : Java.Lang.Object, IViewTrackingStrategy
{
    public ActivityViewTrackingStrategy(bool trackExtras)
    {
        TrackExtras = trackExtras;
    }

    public bool TrackExtras { get; }
}
