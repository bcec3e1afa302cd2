// Stand-in for the Android platform (see README): the layouts and containers the app's layouts are
// built of, and the progress bar.
using Android.Runtime;
using Android.Views;

namespace Android.Widget;

[Register("android/widget/LinearLayout", DoNotGenerateAcw = true)]
public class LinearLayout : ViewGroup
{
    public LinearLayout(Content.Context context)
        : base(context)
    {
    }

    public virtual Orientation Orientation { get; set; }

    [Register("android/widget/LinearLayout$LayoutParams", DoNotGenerateAcw = true)]
    public new class LayoutParams : MarginLayoutParams
    {
        public LayoutParams(int width, int height)
            : base(width, height)
        {
        }

        public LayoutParams(int width, int height, float weight)
            : base(width, height)
        {
            Weight = weight;
        }

        public float Weight { get; set; }

        public GravityFlags Gravity { get; set; }
    }
}

public enum Orientation
{
    Horizontal = 0,
    Vertical = 1,
}

[Register("android/widget/ScrollView", DoNotGenerateAcw = true)]
public class ScrollView : FrameLayout
{
    public ScrollView(Content.Context context)
        : base(context)
    {
    }
}

[Register("android/widget/HorizontalScrollView", DoNotGenerateAcw = true)]
public class HorizontalScrollView : FrameLayout
{
    public HorizontalScrollView(Content.Context context)
        : base(context)
    {
    }
}

[Register("android/widget/ProgressBar", DoNotGenerateAcw = true)]
public class ProgressBar : View
{
    public ProgressBar(Content.Context context)
        : base(context)
    {
    }

    public virtual bool Indeterminate { get; set; } = true;

    /// <summary>
    /// Any value is kept as set; Android ignores a progress set while the bar is indeterminate and
    /// clamps others between the bar's minimum and maximum.
    /// </summary>
    public virtual int Progress { get; set; }
}
