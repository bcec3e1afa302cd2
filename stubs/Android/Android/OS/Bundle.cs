// Stand-in for the Android platform (see README): a set of values under string keys, as the app
// fills one (an activity's saved state, an analytics event's parameters). The device never
// recreates an activity, so an activity here always starts with none.
using Android.Runtime;

namespace Android.OS;

[Register("android/os/Bundle", DoNotGenerateAcw = true)]
public sealed class Bundle : Java.Lang.Object
{
    readonly Dictionary<string, string> strings = new Dictionary<string, string>();

    public void PutString(string key, string value) => strings[key] = value;

    public string GetString(string key) => strings.GetValueOrDefault(key);

    public ICollection<string> KeySet() => strings.Keys.ToList();

    readonly Dictionary<string, int> ints = new Dictionary<string, int>();

    public void PutInt(string key, int value) => ints[key] = value;

    /// <summary>0 when the bundle has no int under the key.</summary>
    public int GetInt(string key) => ints.GetValueOrDefault(key);

    readonly Dictionary<string, long> longs = new Dictionary<string, long>();

    public void PutLong(string key, long value) => longs[key] = value;

    /// <summary>0 when the bundle has no long under the key.</summary>
    public long GetLong(string key) => longs.GetValueOrDefault(key);

    public bool ContainsKey(string key) => strings.ContainsKey(key) || ints.ContainsKey(key) || longs.ContainsKey(key);
}
