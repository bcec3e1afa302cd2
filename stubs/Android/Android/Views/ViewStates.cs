// Stand-in for the Android platform (see README): a view's visibility, with Android's values.
namespace Android.Views;

public enum ViewStates
{
    Visible = 0,
    Invisible = 4,
    Gone = 8,
}
