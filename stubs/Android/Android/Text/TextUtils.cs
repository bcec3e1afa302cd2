// Stand-in for the Android platform (see README): where a text too long for its view is cut.
namespace Android.Text;

public static class TextUtils
{
    public enum TruncateAt
    {
        Start,
        Middle,
        End,
        Marquee,
    }
}
