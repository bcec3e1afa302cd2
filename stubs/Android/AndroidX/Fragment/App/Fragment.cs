// Stand-in for the Android platform (see README): AndroidX's fragment, a piece of a screen with its
// own lifecycle, and the activity that hosts fragments. The fragment manager takes a fragment
// through its lifecycle as Android does: attached, created, its view made and put in its container,
// then started and resumed with its activity; the activity's lifecycle reaches its fragments.
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App;

[Register("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
public class Fragment : Java.Lang.Object
{
    public Fragment()
    {
    }

    protected Fragment(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    internal FragmentManager manager;
    internal FragmentManager childManager;
    internal bool started;

    public virtual Bundle Arguments { get; set; }

    public FragmentActivity Activity => manager?.Host;

    public Context Context => Activity;

    public View View { get; internal set; }

    public string Tag { get; internal set; }

    public int Id { get; internal set; }

    public bool IsAdded => manager != null;

    public bool IsResumed { get; internal set; }

    public bool IsVisible => IsAdded && View != null && View.Visibility == ViewStates.Visible;

    public bool IsDetached { get; internal set; }

    public virtual bool UserVisibleHint { get; set; } = true;

    public virtual bool RetainInstance { get; set; }

    public FragmentManager FragmentManager => manager;

    public FragmentManager ParentFragmentManager => manager;

    public FragmentManager ChildFragmentManager => childManager ??= new FragmentManager(() => Activity, () => View);

    /// <summary>
    /// A detached fragment gets the application's resources here; Android throws
    /// IllegalStateException, since the fragment then has no context.
    /// </summary>
    public Android.Content.Res.Resources Resources => Activity?.Resources ?? Android.App.Application.Context.Resources;

    public LayoutInflater LayoutInflater => Activity?.LayoutInflater;

    public FragmentActivity RequireActivity() => Activity ?? throw new Java.Lang.IllegalStateException($"Fragment {this} not attached to an activity.");

    public Context RequireContext() => RequireActivity();

    public string GetString(int resId) => Resources.GetString(resId);

    /// <summary>
    /// Without an activity this does nothing; Android throws IllegalStateException for a fragment
    /// not attached to one.
    /// </summary>
    public void StartActivity(Intent intent) => Activity?.StartActivity(intent);

    /// <summary>
    /// The request goes to the activity directly, so its result reaches the activity, not this
    /// fragment's OnActivityResult as on Android.
    /// </summary>
    public void StartActivityForResult(Intent intent, int requestCode) => Activity?.StartActivityForResult(intent, requestCode);

    public virtual void OnAttach(Context context)
    {
    }

    public virtual void OnAttachFragment(Fragment childFragment)
    {
    }

    public virtual void OnCreate(Bundle savedInstanceState)
    {
    }

    public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

    public virtual void OnViewCreated(View view, Bundle savedInstanceState)
    {
    }

    public virtual void OnActivityCreated(Bundle savedInstanceState)
    {
    }

    /// <summary>
    /// Child fragments follow only when an override calls this base method; Android moves them
    /// through their lifecycle regardless.
    /// </summary>
    public virtual void OnStart() => childManager?.Dispatch(FragmentManager.State.Started);

    public virtual void OnResume() => childManager?.Dispatch(FragmentManager.State.Resumed);

    public virtual void OnPause() => childManager?.Dispatch(FragmentManager.State.Started);

    public virtual void OnStop() => childManager?.Dispatch(FragmentManager.State.Created);

    public virtual void OnDestroyView()
    {
    }

    public virtual void OnDestroy()
    {
    }

    public virtual void OnDetach()
    {
    }

    public virtual void OnActivityResult(int requestCode, int resultCode, Intent data)
    {
    }

    public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
    {
    }
}

/// <summary>The activity that hosts fragments, through its support fragment manager.</summary>
[Register("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
public class FragmentActivity : AndroidX.Activity.ComponentActivity
{
    public FragmentActivity()
    {
        SupportFragmentManager = new FragmentManager(() => this, () => ContentView);
    }

    public FragmentManager SupportFragmentManager { get; }

    protected override void OnStart()
    {
        base.OnStart();
        SupportFragmentManager.Dispatch(FragmentManager.State.Started);
    }

    protected override void OnResume()
    {
        base.OnResume();
        SupportFragmentManager.Dispatch(FragmentManager.State.Resumed);
    }

    protected override void OnPause()
    {
        SupportFragmentManager.Dispatch(FragmentManager.State.Started);
        base.OnPause();
    }

    protected override void OnStop()
    {
        SupportFragmentManager.Dispatch(FragmentManager.State.Created);
        base.OnStop();
    }

    protected override void OnDestroy()
    {
        SupportFragmentManager.Dispatch(FragmentManager.State.Destroyed);
        base.OnDestroy();
    }

    public virtual void OnAttachFragment(Fragment fragment)
    {
    }
}
