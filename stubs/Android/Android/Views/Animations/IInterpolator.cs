// Stand-in for the Android platform (see README): a view animation's interpolator.
using Android.Animation;
using Android.Runtime;

namespace Android.Views.Animations;

[Register("android/view/animation/Interpolator", "", "Android.Views.Animations.IInterpolatorInvoker")]
public interface IInterpolator : ITimeInterpolator
{
}
