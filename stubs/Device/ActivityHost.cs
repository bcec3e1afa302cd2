// Stand-in for the Android device (see README): Android's activity manager for a program that is
// not a MAUI app (the older version, 007). The program runs from its own folder, as from its
// installed package; the host creates its application and its launcher activity and keeps the
// task's back stack. An intent starts the activity it names, after the code that started it has
// run, as Android does: its flags or the activity's launch mode may clear the task or the
// activities above one of the same kind, or hand the intent to the one on top; the one left is
// finished when it keeps no history. Each activity goes through its lifecycle in Android's order. A
// finished activity leaves the stack; the one under it gets the result it started it for and comes
// back. Back goes to the dialog on top, else to the activity. An intent that names no activity goes
// to the device's apps. The program's permission requests are asked as the device's other apps'
// are, and kept with them.
using System.Reflection;
using System.Runtime.Loader;
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.Core.App;
using Microsoft.Maui.ApplicationModel;

namespace Device;

sealed class ActivityHost
{
    enum State
    {
        Created,
        Resumed,
        Paused,
        Stopped,
    }

    /// <summary>The host of the program that runs: a device runs one at a time.</summary>
    static ActivityHost current;

    static readonly HashSet<string> Folders = new HashSet<string>();

    readonly Looper looper;
    readonly Func<bool> deviceDialogOpen;
    readonly List<Activity> stack = new List<Activity>();
    readonly Dictionary<Activity, State> states = new Dictionary<Activity, State>();
    readonly Dictionary<Activity, (Activity Caller, int RequestCode)> forResult = new Dictionary<Activity, (Activity, int)>();
    DateTime? workingSince;

    /// <summary>deviceDialogOpen says whether a dialog of the device's own waits for the user.</summary>
    public ActivityHost(Looper looper, Func<bool> deviceDialogOpen)
    {
        this.looper = looper;
        this.deviceDialogOpen = deviceDialogOpen;
        if (current is null)
        {
            Context.ActivityStarting += (from, intent) => current.Starting(from, intent);
            ActivityCompat.PermissionsRequested += (activity, permissions) => current.Ask(permissions);
        }
        current = this;
        Screen = new ViewScreen(this, deviceDialogOpen);
    }

    /// <summary>The activity on top of the task, or null once the task is empty.</summary>
    public Activity Current => stack.LastOrDefault();

    public ViewScreen Screen { get; }

    /// <summary>The program named by the path of its assembly, or by the name of a program
    /// installed with the device (see the device's project); the assemblies of its folder load as
    /// those of its package.</summary>
    public static Assembly Install(string program)
    {
        var path = File.Exists(program) ? Path.GetFullPath(program)
            : typeof(ActivityHost).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
                .Where(a => a.Key == "InstalledProgram").Select(a => a.Value)
                .FirstOrDefault(p => Path.GetFileNameWithoutExtension(p) == program)
            ?? throw new FileNotFoundException($"No program {program} is installed on the device.");
        var folder = Path.GetDirectoryName(path);
        if (Folders.Add(folder))
            AssemblyLoadContext.Default.Resolving += (context, name) =>
                File.Exists(Path.Combine(folder, name.Name + ".dll")) ? context.LoadFromAssemblyPath(Path.Combine(folder, name.Name + ".dll")) : null;
        return AssemblyLoadContext.Default.LoadFromAssemblyPath(path);
    }

    /// <summary>A program starts in a new process: its application is the application context,
    /// and nothing of an earlier one (a dialog on screen, a receiver of broadcasts or the main
    /// thread they reach, the named preferences Android's stand-in keeps in memory for a run) is
    /// left.</summary>
    public static void NewProcess()
    {
        typeof(Android.App.Application).GetField("context", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        var preferences = typeof(Android.Content.ISharedPreferences).Assembly.GetType("Android.Content.SharedPreferences");
        ((System.Collections.IDictionary)preferences.GetField("named", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Clear();
        foreach (var dialog in Android.App.Dialog.Showing)
            dialog.Dismiss();
        typeof(AndroidX.LocalBroadcastManager.Content.LocalBroadcastManager).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic)
            .SetValue(null, new AndroidX.LocalBroadcastManager.Content.LocalBroadcastManager());
    }

    /// <summary>Creates the application, then starts the launcher activity as a new task.</summary>
    public void Launch(Android.App.Application application, Type launcher)
    {
        XamarinEssentials.Install();
        KeepPermissions();
        Screen.Launched();
        application.OnCreate();
        Start(new Intent(application, launcher).AddFlags(ActivityFlags.NewTask), application);
    }

    /// <summary>Android starts an activity once the code that asked has run; an intent that names
    /// none goes to the app that takes its address, or fails at once when none does.</summary>
    void Starting(Context from, Intent intent)
    {
        if (intent.Component is null)
            OpenElsewhere(intent);
        else
            looper.Post(_ => Start(intent, from), null);
    }

    void OpenElsewhere(Intent intent)
    {
        var address = intent.Data?.ToString();
        if (intent.Action is not (Intent.ActionView or Intent.ActionDial or Intent.ActionCall) || !Uri.TryCreate(address, UriKind.Absolute, out var uri))
            throw new InvalidOperationException($"No Activity found to handle Intent {{ act={intent.Action} dat={address} }}");
        if (uri.Scheme is "http" or "https")
            Browser.Default.OpenAsync(uri, BrowserLaunchMode.External);
        else
            Launcher.Default.OpenAsync(uri).GetAwaiter().GetResult();
    }

    void Start(Intent intent, Context from)
    {
        var type = intent.Component;
        var singleTop = intent.Flags.HasFlag(ActivityFlags.SingleTop) || type.GetCustomAttribute<ActivityAttribute>()?.LaunchMode == Android.Content.PM.LaunchMode.SingleTop;
        if (intent.Flags.HasFlag(ActivityFlags.NewTask) && intent.Flags.HasFlag(ActivityFlags.ClearTask))
        {
            stack.ForEach(activity => activity.Finish());
        }
        else if (intent.Flags.HasFlag(ActivityFlags.ClearTop) && stack.LastOrDefault(a => a.GetType() == type && !a.IsFinishing) is Activity existing)
        {
            stack.Skip(stack.IndexOf(existing) + 1).ToList().ForEach(activity => activity.Finish());
            if (singleTop)
            {
                NewIntent(existing, intent);
                return;
            }
            existing.Finish();
        }
        else if (singleTop && Current is { IsFinishing: false } top && top.GetType() == type)
        {
            NewIntent(top, intent);
            return;
        }

        var previous = Current;
        if (previous != null && states[previous] == State.Resumed)
            Pause(previous);
        var activity = (Activity)Activator.CreateInstance(type);
        activity.Intent = intent;
        stack.Add(activity);
        states[activity] = State.Created;
        if (intent.RequestCode >= 0 && (from as Activity ?? previous) is Activity caller)
            forResult[activity] = (caller, intent.RequestCode);
        Call(activity, "OnCreate", (Bundle)null);
        if (!activity.IsFinishing)
        {
            Call(activity, "OnStart");
            Call(activity, "OnPostCreate", (Bundle)null);
            Call(activity, "OnResume");
            states[activity] = State.Resumed;
        }
        if (previous != null)
        {
            if (previous.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true || previous.Intent?.Flags.HasFlag(ActivityFlags.NoHistory) == true)
                previous.Finish();
            if (states[previous] == State.Paused)
                Stop(previous);
        }
    }

    /// <summary>The activity on top takes the intent in place of a new one.</summary>
    void NewIntent(Activity activity, Intent intent)
    {
        var resumed = states[activity] == State.Resumed;
        if (resumed)
            Pause(activity);
        Call(activity, "OnNewIntent", intent);
        if (resumed)
            Resume(activity);
    }

    /// <summary>Takes the finished activities off the stack (as the main thread has time), and
    /// says whether the program has not settled yet: it was given more to do, its web views are
    /// loading, its window takes no touches while it works, or it is still working (for up to two
    /// seconds of an idle main thread) and nothing waits for the user.</summary>
    public bool Settling()
    {
        var finishing = stack.Where(a => a.IsFinishing).ToList();
        if (finishing.Count == 0)
        {
            if (Screen.LoadingWebViews())
                return true;
            // A window that takes no touches while the program works (its loader shows) waits for it.
            if (Current?.Window.Flags.HasFlag(Android.Views.WindowManagerFlags.NotTouchable) == true && Screen.TopDialog() is null && !deviceDialogOpen())
                return true;
            // Work that has the main thread idle for a while waits on time (a message shown for a
            // few seconds): the screen shows as it is meanwhile.
            var waiting = looper.Working && !deviceDialogOpen() && Screen.TopDialog() is null;
            workingSince = waiting ? workingSince ?? DateTime.UtcNow : null;
            return waiting && DateTime.UtcNow - workingSince < TimeSpan.FromSeconds(2);
        }
        workingSince = null;
        var top = Current;
        stack.RemoveAll(finishing.Contains);
        if (finishing.Contains(top) && states[top] == State.Resumed)
            Pause(top);
        foreach (var activity in finishing)
            if (forResult.Remove(activity, out var started) && stack.Contains(started.Caller))
                Call(started.Caller, "OnActivityResult", started.RequestCode, activity.ResultCode, activity.ResultData);
        if (Current is Activity next && states[next] != State.Resumed)
            Resume(next);
        foreach (var activity in Enumerable.Reverse(finishing))
        {
            if (states[activity] != State.Stopped)
                Stop(activity);
            Call(activity, "OnDestroy");
            states.Remove(activity);
        }
        return true;
    }

    /// <summary>The system back: the dialog on top is cancelled, else the activity handles it.</summary>
    public void Back()
    {
        if (Screen.TopDialog() is Android.App.Dialog dialog)
            dialog.Cancel();
        else
#pragma warning disable CS0618 // Android still calls it, through the back dispatcher
            Current?.OnBackPressed();
#pragma warning restore CS0618
    }

    void Pause(Activity activity)
    {
        Call(activity, "OnPause");
        states[activity] = State.Paused;
    }

    void Stop(Activity activity)
    {
        Call(activity, "OnStop");
        states[activity] = State.Stopped;
    }

    void Resume(Activity activity)
    {
        if (states[activity] == State.Stopped)
        {
            Call(activity, "OnRestart");
            Call(activity, "OnStart");
        }
        Call(activity, "OnResume");
        states[activity] = State.Resumed;
    }

    /// <summary>Android calls an activity's lifecycle methods, which are protected, from Java.</summary>
    static void Call(Activity activity, string name, params object[] arguments)
    {
        try
        {
            typeof(Activity).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(activity, arguments);
        }
        catch (TargetInvocationException e)
        {
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw(e.InnerException);
        }
    }

    /// <summary>Android's permissions, by the device's permission that asks for them; one that
    /// Android grants at install has none.</summary>
    static Permissions.BasePermission PermissionOf(string name) => name switch
    {
        Android.Manifest.Permission.AccessFineLocation or Android.Manifest.Permission.AccessCoarseLocation => new Permissions.LocationWhenInUse(),
        Android.Manifest.Permission.Camera => new Permissions.Camera(),
        Android.Manifest.Permission.PostNotifications => new Permissions.PostNotifications(),
        Android.Manifest.Permission.CallPhone => new Permissions.Phone(),
        _ => null,
    };

    /// <summary>The program's requests are asked as the device asks any app's: once a group, with
    /// the answers the device keeps for the app.</summary>
    async Task<string[]> Ask(string[] names)
    {
        var granted = new List<string>();
        foreach (var group in names.GroupBy(name => PermissionOf(name)?.GetType()))
            if (group.Key is null || await PermissionOf(group.First()).RequestAsync() == PermissionStatus.Granted)
                granted.AddRange(group);
        return granted.ToArray();
    }

    /// <summary>Android keeps what the user answered an app until it is uninstalled: the program
    /// starts with the permissions the device keeps as granted.</summary>
    static void KeepPermissions()
    {
        var granted = (HashSet<string>)typeof(ActivityCompat).GetField("granted", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        lock (granted)
        {
            granted.Clear();
            foreach (var name in typeof(Android.Manifest.Permission).GetFields().Select(f => (string)f.GetValue(null)))
                if (PermissionOf(name) is { } permission && permission.CheckStatusAsync().Result == PermissionStatus.Granted)
                    granted.Add(name);
        }
    }
}
