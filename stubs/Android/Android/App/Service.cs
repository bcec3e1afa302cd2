// Stand-in for the Android platform (see README): an app component that runs without a screen, and
// its manifest entry. The device starts no services.
using Android.Runtime;

namespace Android.App;

[Register("android/app/Service", DoNotGenerateAcw = true)]
public abstract class Service : Content.Context
{
}

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
public sealed class ServiceAttribute : Attribute
{
    public bool Exported { get; set; }
}

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
public sealed class IntentFilterAttribute : Attribute
{
    public IntentFilterAttribute(string[] actions)
    {
        Actions = actions;
    }

    public string[] Actions { get; }
}
