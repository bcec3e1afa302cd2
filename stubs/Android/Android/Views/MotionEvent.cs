// Stand-in for the Android platform (see README): a touch the host hands a view.
using Android.Runtime;

namespace Android.Views;

[Register("android/view/MotionEvent", DoNotGenerateAcw = true)]
public sealed class MotionEvent : Java.Lang.Object
{
    public MotionEvent(MotionEventActions action, float x, float y)
    {
        Action = action;
        RawX = x;
        RawY = y;
    }

    public MotionEventActions Action { get; }

    public float RawX { get; }

    public float RawY { get; }

    public float GetX() => RawX;

    public float GetY() => RawY;
}

public enum MotionEventActions
{
    Down = 0,
    Up = 1,
    Move = 2,
    Cancel = 3,
}
