// Stand-in for the Android platform (see README): AndroidX's CoordinatorLayout, a view group that
// hosts bound views. No Java runs: attaching and detaching do nothing.
using Android.Runtime;
using Android.Views;

namespace AndroidX.CoordinatorLayout.Widget;

[Register("androidx/coordinatorlayout/widget/CoordinatorLayout", DoNotGenerateAcw = true)]
public class CoordinatorLayout : ViewGroup
{
    public CoordinatorLayout(Android.Content.Context context)
        : base(context)
    {
    }

    protected CoordinatorLayout(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public virtual void OnAttachedToWindow()
    {
    }

    public virtual void OnDetachedFromWindow()
    {
    }
}
