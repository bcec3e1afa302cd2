// Stand-in for the Android platform (see README): an app's named preferences. They are kept in
// memory for the app's run, under the name the app opens them by, and a commit or apply makes the
// edits seen by every later read.
using Android.Runtime;

namespace Android.Content;

[Register("android/content/SharedPreferences", "", "Android.Content.ISharedPreferencesInvoker")]
public interface ISharedPreferences : IJavaObject
{
    bool Contains(string key);

    string GetString(string key, string defValue);

    bool GetBoolean(string key, bool defValue);

    int GetInt(string key, int defValue);

    long GetLong(string key, long defValue);

    ICollection<string> GetStringSet(string key, ICollection<string> defValues);

    ISharedPreferencesEditor Edit();
}

[Register("android/content/SharedPreferences$Editor", "", "Android.Content.ISharedPreferencesEditorInvoker")]
public interface ISharedPreferencesEditor : IJavaObject
{
    ISharedPreferencesEditor PutString(string key, string value);

    ISharedPreferencesEditor PutBoolean(string key, bool value);

    ISharedPreferencesEditor PutInt(string key, int value);

    ISharedPreferencesEditor PutLong(string key, long value);

    ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values);

    ISharedPreferencesEditor Remove(string key);

    ISharedPreferencesEditor Clear();

    bool Commit();

    void Apply();
}

sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
{
    static readonly Dictionary<string, SharedPreferences> named = new Dictionary<string, SharedPreferences>();

    readonly Dictionary<string, object> values = new Dictionary<string, object>();

    public static SharedPreferences Get(string name)
    {
        lock (named)
        {
            return named.TryGetValue(name ?? "", out var preferences) ? preferences : named[name ?? ""] = new SharedPreferences();
        }
    }

    T Read<T>(string key, T defValue)
    {
        lock (values)
        {
            // A stored value of another type gives defValue here, while Android's getters throw
            // ClassCastException.
            return values.TryGetValue(key, out var value) && value is T typed ? typed : defValue;
        }
    }

    public bool Contains(string key)
    {
        lock (values)
        {
            return values.ContainsKey(key);
        }
    }

    public string GetString(string key, string defValue) => Read(key, defValue);

    public bool GetBoolean(string key, bool defValue) => Read(key, defValue);

    public int GetInt(string key, int defValue) => Read(key, defValue);

    public long GetLong(string key, long defValue) => Read(key, defValue);

    public ICollection<string> GetStringSet(string key, ICollection<string> defValues) => Read(key, defValues);

    public ISharedPreferencesEditor Edit() => new Editor(this);

    sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
    {
        readonly SharedPreferences preferences;
        readonly List<Action<Dictionary<string, object>>> edits = new List<Action<Dictionary<string, object>>>();

        public Editor(SharedPreferences preferences)
        {
            this.preferences = preferences;
        }

        ISharedPreferencesEditor Put(string key, object value)
        {
            edits.Add(values =>
            {
                if (value is null)
                {
                    values.Remove(key);
                }
                else
                {
                    values[key] = value;
                }
            });
            return this;
        }

        public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);

        public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);

        public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);

        public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);

        public ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values) => Put(key, values?.ToList());

        public ISharedPreferencesEditor Remove(string key) => Put(key, null);

        public ISharedPreferencesEditor Clear()
        {
            // Edits apply in call order, so a put before Clear in the same editor is lost.
            // Android's commit always runs clear first and keeps those puts.
            edits.Add(values => values.Clear());
            return this;
        }

        public bool Commit()
        {
            lock (preferences.values)
            {
                edits.ForEach(edit => edit(preferences.values));
            }
            edits.Clear();
            return true;
        }

        public void Apply() => Commit();
    }
}
