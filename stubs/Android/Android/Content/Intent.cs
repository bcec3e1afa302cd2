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

    /// <summary>
    /// packageContext is ignored, and the component is the bare type. Android builds a
    /// ComponentName from the context's package and the class.
    /// </summary>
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

    /// <summary>
    /// String extras are kept apart from the other typed values. A string and an int put under one
    /// key both survive here, where Android keeps one value per key.
    /// </summary>
    public virtual Intent PutExtra(string name, string value)
    {
        extras[name] = value;
        return this;
    }

    public virtual string GetStringExtra(string name) => extras.GetValueOrDefault(name);

    readonly Dictionary<string, object> values = new Dictionary<string, object>();

    public Intent(string action)
    {
        Action = action;
    }

    public Intent(string action, Net.Uri uri)
        : this(action)
    {
        Data = uri;
    }

    public Intent(Intent o)
    {
        Action = o.Action;
        Data = o.Data;
        Component = o.Component;
        Flags = o.Flags;
        foreach (var extra in o.extras)
        {
            extras[extra.Key] = extra.Value;
        }
        foreach (var value in o.values)
        {
            values[value.Key] = value.Value;
        }
    }

    public const string ActionView = "android.intent.action.VIEW";

    public const string ActionDial = "android.intent.action.DIAL";

    public const string ActionSend = "android.intent.action.SEND";

    public const string ActionCall = "android.intent.action.CALL";

    /// <summary>The app the intent is for, when the app names one.</summary>
    public string Package { get; private set; }

    public virtual Intent SetPackage(string packageName)
    {
        Package = packageName;
        return this;
    }

    /// <summary>The activity that would handle the intent. Only the app itself is installed, so an
    /// intent for another app's package resolves to none; another is the device's to handle.</summary>
    public virtual ComponentName ResolveActivity(PM.PackageManager pm)
        => Package != null && Package != Microsoft.Maui.ApplicationModel.AppInfo.PackageName ? null : new ComponentName(Package ?? "android", Component?.FullName ?? Action);

    public string Action { get; set; }

    public Net.Uri Data { get; set; }

    /// <summary>The request code of an activity started for its result.</summary>
    public int RequestCode { get; set; } = -1;

    public virtual Intent SetFlags(ActivityFlags flags)
    {
        Flags = flags;
        return this;
    }

    Intent Put(string name, object value)
    {
        values[name] = value;
        return this;
    }

    public virtual Intent PutExtra(string name, bool value) => Put(name, value);

    public virtual Intent PutExtra(string name, int value) => Put(name, value);

    public virtual Intent PutExtra(string name, long value) => Put(name, value);

    public virtual Intent PutExtra(string name, double value) => Put(name, value);

    /// <summary>
    /// Android copies every bundle value with its type. Here each key goes through GetString into
    /// the string extras, so non-string values do not come back through GetIntExtra and the like.
    /// </summary>
    public virtual Intent PutExtras(OS.Bundle extras)
    {
        foreach (var key in extras.KeySet())
        {
            PutExtra(key, extras.GetString(key));
        }
        return this;
    }

    public virtual bool HasExtra(string name) => extras.ContainsKey(name) || values.ContainsKey(name);

    public virtual bool GetBooleanExtra(string name, bool defaultValue) => values.TryGetValue(name, out var value) && value is bool b ? b : defaultValue;

    public virtual int GetIntExtra(string name, int defaultValue) => values.TryGetValue(name, out var value) && value is int i ? i : defaultValue;

    public virtual long GetLongExtra(string name, long defaultValue) => values.TryGetValue(name, out var value) && value is long l ? l : defaultValue;

    public virtual double GetDoubleExtra(string name, double defaultValue) => values.TryGetValue(name, out var value) && value is double d ? d : defaultValue;
}

[Flags]
public enum ActivityFlags
{
    SingleTop = 0x20000000,
    NewTask = 0x10000000,
    ClearTop = 0x04000000,
    ClearTask = 0x00008000,
    NoHistory = 0x40000000,
}
