// Stand-in for the Android platform (see README): the layouts that bound views derive from.
using Android.Runtime;
using Android.Views;

namespace Android.Widget;

/// <summary>
/// Android's FrameLayout stacks its children by gravity, but this stub only keeps them.
/// </summary>
[Register("android/widget/FrameLayout", DoNotGenerateAcw = true)]
public class FrameLayout : ViewGroup
{
    public FrameLayout(Content.Context context)
        : base(context)
    {
    }

    protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}

[Register("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
public class RelativeLayout : ViewGroup
{
    public RelativeLayout(Content.Context context)
        : base(context)
    {
    }

    protected RelativeLayout(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}
