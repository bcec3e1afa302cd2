// Stand-in for the Android platform (see README): maps an animation's elapsed fraction to its progress.
using Android.Runtime;

namespace Android.Animation;

[Register("android/animation/TimeInterpolator", "", "Android.Animation.ITimeInterpolatorInvoker")]
public interface ITimeInterpolator : IJavaObject
{
    float GetInterpolation(float input);
}
