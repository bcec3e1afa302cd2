// Stand-in for the Android platform (see README): configuration changes an activity handles itself
// instead of being recreated.
namespace Android.Content.PM;

[Flags]
public enum ConfigChanges
{
    KeyboardHidden = 0x20,
    Orientation = 0x80,
    ScreenLayout = 0x100,
    UiMode = 0x200,
    ScreenSize = 0x400,
    SmallestScreenSize = 0x800,
    Density = 0x1000,
}
