// Stand-in for the Android platform (see README): a screen of the app. The host calls its
// lifecycle methods in Android's order (OnCreate, OnPostCreate, OnResume) and OnUserInteraction
// before it hands the activity a touch or a key.
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App;

[Register("android/app/Activity", DoNotGenerateAcw = true)]
public class Activity : Content.Context
{
    public Activity()
    {
    }

    protected Activity(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public bool IsFinishing { get; private set; }

    public virtual void Finish() => IsFinishing = true;

    protected virtual void OnCreate(Bundle savedInstanceState) => Application?.DispatchActivityCreated(this, savedInstanceState);

    protected virtual void OnPostCreate(Bundle savedInstanceState)
    {
    }

    protected virtual void OnResume() => Application?.DispatchActivityResumed(this);

    protected virtual void OnNewIntent(Content.Intent intent)
    {
    }

    public virtual void OnUserInteraction()
    {
    }

    /// <summary>Android answers true only after the user has turned the permission down once; the
    /// device asks for none.</summary>
    public virtual bool ShouldShowRequestPermissionRationale(string permission) => false;

    public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
    {
    }

    [Obsolete("deprecated")]
    public virtual void OnBackPressed() => Finish();

    /// <summary>The main thread the activity was made on, which RunOnUiThread hands work to.</summary>
    readonly SynchronizationContext mainThread = SynchronizationContext.Current;

    View contentView;

    public virtual Content.Intent Intent { get; set; } = new Content.Intent();

    public Application Application => Application.Context as Application;

    public virtual Window Window { get; } = new Window();

    public virtual IWindowManager WindowManager => Views.WindowManager.Instance;

    public virtual string Title { get; set; }

    public bool IsDestroyed { get; private set; }

    /// <summary>The activity's inflater: the views it makes belong to this activity.</summary>
    public virtual LayoutInflater LayoutInflater => new ResourceLayoutInflater { Context = this };

    public override Java.Lang.Object GetSystemService(string name)
        => name == LayoutInflaterService ? LayoutInflater : base.GetSystemService(name);

    /// <summary>The view the activity shows, made from a layout or handed over.</summary>
    public View ContentView => contentView;

    public virtual void SetContentView(int layoutResID) => SetContentView(LayoutInflater.Inflate(layoutResID, null));

    public virtual void SetContentView(View view) => contentView = view;

    public T FindViewById<T>(int id)
        where T : View
        => contentView?.FindViewById<T>(id);

    public View FindViewById(int id) => FindViewById<View>(id);

    public virtual View CurrentFocus => null;

    /// <summary>Runs the action now on the main thread, or queues it there from another thread.</summary>
    public void RunOnUiThread(Action action)
    {
        if (mainThread is null || SynchronizationContext.Current == mainThread)
        {
            action();
        }
        else
        {
            mainThread.Post(_ => action(), null);
        }
    }

    public void RunOnUiThread(Java.Lang.IRunnable action) => RunOnUiThread(action.Run);

    protected virtual void OnStart()
    {
    }

    protected virtual void OnRestart()
    {
    }

    protected virtual void OnPause() => Application?.DispatchActivityPaused(this);

    protected virtual void OnStop()
    {
    }

    protected virtual void OnDestroy()
    {
        IsDestroyed = true;
        Application?.DispatchActivityDestroyed(this);
    }

    protected virtual void OnSaveInstanceState(Bundle outState)
    {
    }

    public Result ResultCode { get; private set; } = Result.Canceled;

    public Content.Intent ResultData { get; private set; }

    public void SetResult(Result resultCode) => ResultCode = resultCode;

    public void SetResult(Result resultCode, Content.Intent data)
    {
        ResultCode = resultCode;
        ResultData = data;
    }

    public virtual void StartActivityForResult(Content.Intent intent, int requestCode)
    {
        intent.RequestCode = requestCode;
        StartActivity(intent);
    }

    protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Content.Intent data)
    {
    }

    public virtual bool OnOptionsItemSelected(IMenuItem item) => false;
}

public enum Result
{
    Canceled = 0,
    Ok = -1,
    FirstUser = 1,
}
