// Stand-in for the Android platform (see README): how a launch reuses a running activity.
namespace Android.Content.PM;

public enum LaunchMode
{
    Multiple = 0,
    SingleTop = 1,
    SingleTask = 2,
    SingleInstance = 3,
}
