// Stand-in for the Android platform (see README): a request to start or reach an activity, with the
// extras it carries.
using Android.Runtime;

namespace Android.Content;

[Register("android/content/Intent", DoNotGenerateAcw = true)]
public class Intent : Java.Lang.Object
{
    readonly Dictionary<string, string> extras = new Dictionary<string, string>();

    public Intent()
    {
    }

    public Intent(Context packageContext, Type type)
    {
        Component = type;
    }

    /// <summary>The activity class the intent starts.</summary>
    public Type Component { get; }

    public ActivityFlags Flags { get; private set; }

    public virtual Intent AddFlags(ActivityFlags flags)
    {
        Flags |= flags;
        return this;
    }

    public virtual Intent PutExtra(string name, string value)
    {
        extras[name] = value;
        return this;
    }

    public virtual string GetStringExtra(string name) => extras.GetValueOrDefault(name);
}

[Flags]
public enum ActivityFlags
{
    SingleTop = 0x20000000,
}
