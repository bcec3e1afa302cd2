// Stand-in for the Android platform (see README): AndroidX's AppCompat activity.
using Android.Runtime;

namespace AndroidX.AppCompat.App;

[Register("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
public class AppCompatActivity : Fragment.App.FragmentActivity
{
    public AppCompatDelegate Delegate { get; } = new AppCompatDelegate();

    /// <summary>The action bar over the toolbar the activity set.</summary>
    public ActionBar SupportActionBar { get; private set; }

    public virtual void SetSupportActionBar(AndroidX.AppCompat.Widget.Toolbar toolbar) => SupportActionBar = toolbar is null ? null : new ActionBar(toolbar);
}

[Register("androidx/appcompat/app/ActionBar", DoNotGenerateAcw = true)]
public class ActionBar : Java.Lang.Object
{
    internal ActionBar(AndroidX.AppCompat.Widget.Toolbar toolbar)
    {
        Toolbar = toolbar;
    }

    public AndroidX.AppCompat.Widget.Toolbar Toolbar { get; }

    public bool DisplayShowTitleEnabled { get; private set; } = true;

    public bool DisplayHomeAsUpEnabled { get; private set; }

    public virtual void SetDisplayShowTitleEnabled(bool showTitle) => DisplayShowTitleEnabled = showTitle;

    /// <summary>
    /// Only recorded: the toolbar gets no up button here, while Android shows the navigation icon
    /// on it.
    /// </summary>
    public virtual void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => DisplayHomeAsUpEnabled = showHomeAsUp;

    public virtual string Title
    {
        get => Toolbar.Title;
        set => Toolbar.Title = value;
    }
}
