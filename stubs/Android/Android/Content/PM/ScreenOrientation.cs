// Stand-in for the Android platform (see README): the orientation an activity asks for.
namespace Android.Content.PM;

public enum ScreenOrientation
{
    Unspecified = -1,
    Landscape = 0,
    Portrait = 1,
}
