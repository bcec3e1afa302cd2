// Stand-in for the Android platform (see README): Material's app bar and its collapsing toolbar;
// a child of the app bar keeps the scroll flags it is given.
using Android.Runtime;
using Android.Widget;

namespace Google.Android.Material.AppBar;

[Register("com/google/android/material/appbar/AppBarLayout", DoNotGenerateAcw = true)]
public class AppBarLayout : LinearLayout
{
    public AppBarLayout(global::Android.Content.Context context)
        : base(context)
    {
    }

    [Register("com/google/android/material/appbar/AppBarLayout$LayoutParams", DoNotGenerateAcw = true)]
    public new class LayoutParams : LinearLayout.LayoutParams
    {
        public const int ScrollFlagScroll = 1;

        public const int ScrollFlagExitUntilCollapsed = 2;

        public const int ScrollFlagEnterAlways = 4;

        public LayoutParams(int width, int height)
            : base(width, height)
        {
        }

        public int ScrollFlags { get; set; }
    }
}

[Register("com/google/android/material/appbar/CollapsingToolbarLayout", DoNotGenerateAcw = true)]
public class CollapsingToolbarLayout : FrameLayout
{
    public CollapsingToolbarLayout(global::Android.Content.Context context)
        : base(context)
    {
        LayoutParameters = new AppBarLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);
    }
}
