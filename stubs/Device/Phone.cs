// Stand-in for the Android device (see README): it does the Android host's part of running the
// app and no more. It finds the app's [Application] class and its MainLauncher [Activity] as the
// Android build does, installs the device services, creates the application and calls OnCreate,
// then starts the activity through Android's lifecycle. It shows the screen as text and hands the
// user's taps, typing and back presses to the app on its main thread. A program that is not a MAUI
// app (the older version) has its activities hosted and drawn by ActivityHost.
using System.Reflection;
using Android.App;
using Android.OS;
using Android.Runtime;
using AndroidX.Activity;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Platform;
using Microsoft.Extensions.DependencyInjection;

namespace Device;

public sealed class Phone
{
    const string Commands = "Commands: tap N, type N TEXT, back, location LAT LON, location off, quit";

    readonly Looper looper;
    /// <summary>The dialogs shown, the newest last: Android draws a newer dialog over an older one,
    /// which shows again once the newer one is answered.</summary>
    readonly List<Dialog> dialogs = new List<Dialog>();
    Screen screen;
    ActivityHost host;
    Activity activity;

    /// <summary>The modal page on top when last looked at, and how much of the app's work was
    /// running when it came: what showed it may await it (a popup's result) as long as it is up.</summary>
    Page modalSeen;
    int operationsWhenSeen;

    Page TopModal => Application is IPlatformApplication { Application.Windows: [Window window, ..] } ? window.Navigation.ModalStack.LastOrDefault() : null;

    /// <summary>Whether the app waits on the user: a modal page is up, the network is quiet and no
    /// work runs but what was running when it came.</summary>
    bool WaitsOnUser()
    {
        var modal = TopModal;
        if (modal != modalSeen)
        {
            modalSeen = modal;
            operationsWhenSeen = looper.Operations;
        }
        return modal != null && looper.Operations <= operationsWhenSeen && !Requests.InFlight;
    }

    /// <summary>The dialog on top, until it is answered.</summary>
    Dialog dialog
    {
        get
        {
            lock (dialogs)
                return dialogs.LastOrDefault(shown => !shown.Answered);
        }
    }

    void Open(Dialog shown)
    {
        lock (dialogs)
            dialogs.Add(shown);
    }

    Phone()
    {
        looper = new Looper(e => Crash ??= e, () => host != null ? Crash is null && host.Settling() : ShowCurrentPage() || WebPage.Settling(this)
            || (looper.Working && dialog is not { Answered: false } && !WaitsOnUser()));
        Requests.Watch();
    }

    public Android.App.Application Application { get; private set; }

    /// <summary>The activity on screen (the older program's top activity; null once it has closed).</summary>
    public Activity Activity { get => host?.Current ?? activity; private set => activity = value; }

    /// <summary>What ended the app, if it has crashed.</summary>
    public Exception Crash { get; private set; }

    /// <summary>Starts the app in the given assembly; the task ends with the phone once the first
    /// screen has settled. The app keeps its data in dataDirectory (by default the device's folder
    /// for the app's package, kept between runs); the device's locale is en-US unless locale names
    /// another.</summary>
    public static async Task<Phone> Start(Assembly app, string dataDirectory = null, string locale = null)
    {
        var phone = new Phone();
        await phone.looper.RunAndSettle(() => phone.Launch(app, dataDirectory, locale ?? "en-US"), () => 0);
        return phone;
    }

    void Launch(Assembly app, string dataDirectory, string locale)
    {
        DeviceServices.Install(app, dataDirectory, looper, locale);
        Dialog.Register(MauiApplication.HostServices, Open);

        var types = app.GetTypes();
        var applicationType = types.SingleOrDefault(t => t.GetCustomAttribute<ApplicationAttribute>() != null)
            ?? throw new InvalidOperationException($"{app.GetName().Name} has no [Application] class.");
        var activityType = types.SingleOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)
            ?? throw new InvalidOperationException($"{app.GetName().Name} has no MainLauncher [Activity].");

        ActivityHost.NewProcess();
        Application = (Android.App.Application)Activator.CreateInstance(applicationType, IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
        if (Application is not IPlatformApplication)
        {
            host = new ActivityHost(looper, () => dialog is { Answered: false });
            host.Launch(Application, activityType);
            return;
        }
        Application.OnCreate();
        ((IPlatformApplication)Application).Services.GetRequiredService<IMauiHandlersFactory>().GetCollection().AddHandler<Page, ScreenPageHandler>();
        // Android's shell and navigation renderers make a pushed page's view as it is pushed, before
        // it appears (and runs what waited for it, such as an alert).
        ((Microsoft.Maui.Controls.Application)((IPlatformApplication)Application).Application).DescendantAdded += (_, added) =>
        {
            if (added.Element is Page { Handler: null } page && page.Window?.Handler?.MauiContext is IMauiContext context)
                page.ToPlatform(context);
        };
        Activity = (Activity)Activator.CreateInstance(activityType);
        Lifecycle("OnCreate", (Bundle)null);
        Lifecycle("OnPostCreate", (Bundle)null);
        Lifecycle("OnResume");
    }

    /// <summary>Android calls an activity's lifecycle methods, which are protected, from Java.</summary>
    void Lifecycle(string name, params object[] arguments)
        => typeof(Activity).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activity, arguments);

    /// <summary>The page on screen: the top modal page, else the window's page, down to the page it
    /// shows.</summary>
    public Page CurrentPage
    {
        get
        {
            var page = ((Window)((IPlatformApplication)Application).Application.Windows[0]).Page;
            page = page?.Navigation.ModalStack.LastOrDefault() ?? page;
            while (true)
            {
                var shown = page switch
                {
                    Shell shell => shell.CurrentPage,
                    NavigationPage navigation => navigation.CurrentPage,
                    FlyoutPage flyout => flyout.IsPresented ? flyout.Flyout : flyout.Detail,
                    TabbedPage tabs => tabs.CurrentPage,
                    _ => null,
                };
                if (shown is null || shown == page)
                    return page;
                page = shown;
            }
        }
    }

    /// <summary>As a platform shows a page, the screen gives the current page its handler; MAUI
    /// runs what a page asks of the platform, such as an alert, only once it has one.</summary>
    bool ShowCurrentPage()
    {
        if (Crash != null || Activity?.IsFinishing != false || CurrentPage is not Page { Handler: null } page)
            return false;
        page.ToPlatform(page.Window.Handler.MauiContext);
        return true;
    }

    /// <summary>The screen as text, read on the main thread.</summary>
    public Task<string> Screen() => looper.RunAndSettle(() => { }, Render);

    /// <summary>Hands one command to the app, and gives the screen once it has settled.</summary>
    public Task<string> Send(string command)
    {
        var words = command.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        var number = words.Length > 1 && int.TryParse(words[1], out var n) ? n : 0;
        Action input = words.FirstOrDefault() switch
        {
            "tap" => screen?.Tap(number),
            "type" when words.Length == 3 => screen?.Type(number) is Action<string> type ? () => type(words[2]) : null,
            "back" => Back,
            "location" => DeviceLocation.Command(words[1..]),
            _ => null,
        };
        if (input is null)
            return Task.FromResult(Commands + Environment.NewLine);
        return looper.RunAndSettle(() =>
        {
            Activity?.OnUserInteraction();
            input();
        }, Render);
    }

    /// <summary>The system back: it closes a dialog, else a modal page or popup, which Android
    /// shows in a dialog of its own: the modal handles it, or that dialog is dismissed and the modal
    /// popped; else the shell's open flyout (Android's drawer closes on back); else it goes to the
    /// activity's back dispatcher.</summary>
    void Back()
    {
        if (dialog != null)
        {
            dialog.Choose(-1);
            return;
        }
        if (host != null)
        {
            host.Back();
            return;
        }
        var window = (Window)((IPlatformApplication)Application).Application.Windows[0];
        if (window.Navigation.ModalStack.LastOrDefault() is Page modal)
        {
            if (!modal.SendBackButtonPressed())
                window.Page.Navigation.PopModalAsync();
            return;
        }
        if (window.Page is Shell { FlyoutIsPresented: true } shell)
        {
            shell.FlyoutIsPresented = false;
            return;
        }
        // MAUI's Android shell runs a page's back button behavior's command from the toolbar's arrow
        // only: on the system back it goes on as if the page had none (to the page, then a pop).
        var page = (window.Page as Shell)?.CurrentPage;
        var behavior = page is null ? null : Shell.GetBackButtonBehavior(page);
        if (behavior != null)
            Shell.SetBackButtonBehavior(page, null);
        ((ComponentActivity)Activity).OnBackPressedDispatcher.OnBackPressed();
        if (behavior != null)
            Shell.SetBackButtonBehavior(page, behavior);
    }

    string Render()
    {
        if (Crash != null)
            return $"The app stopped: {Crash}{Environment.NewLine}";
        if (Activity is null || Activity.IsFinishing)
            return "The app has closed." + Environment.NewLine;
        lock (dialogs)
            dialogs.RemoveAll(shown => shown.Answered);
        screen = host != null ? new Screen(dialog, host.Screen.Draw) : new Screen(CurrentPage, dialog, Open);
        return screen.ToString();
    }
}
