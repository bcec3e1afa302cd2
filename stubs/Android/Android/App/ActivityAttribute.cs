// Stand-in for the Android platform (see README): an activity's manifest entry. Android starts the
// MainLauncher activity when the app is launched.
using Android.Content.PM;

namespace Android.App;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
public sealed class ActivityAttribute : Attribute
{
    public string Name { get; set; }

    public string Theme { get; set; }

    public bool MainLauncher { get; set; }

    public LaunchMode LaunchMode { get; set; }

    public ScreenOrientation ScreenOrientation { get; set; }

    public ConfigChanges ConfigurationChanges { get; set; }

    public string Label { get; set; }

    public string Icon { get; set; }

    public bool NoHistory { get; set; }

    public bool Exported { get; set; }

    public Android.Views.SoftInput WindowSoftInputMode { get; set; }
}
