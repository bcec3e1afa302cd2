using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Common;
using Android.OS;
using Android.Runtime;
using AndroidX.AppCompat.App;
using Datadog.Android;
using Datadog.Android.Core.Configuration;
using Datadog.Android.Log;
using Datadog.Android.Privacy;
using Datadog.Android.Rum;
using Datadog.Android.Rum.Tracking;
using Firebase;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Pelralix.Mobile.CALVIREL.Droid.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Controls.UserDialogs.Maui;

namespace Pelralix.Mobile.CALVIREL.Droid;

/// <summary>
/// SingleTop reuses a running top instance and delivers the new intent to OnNewIntent. The listed
/// configuration changes do not recreate the activity.
/// </summary>
[Activity(Theme = "@style/Maui.AppTheme.Starting",
    MainLauncher = true,
    LaunchMode = LaunchMode.SingleTop,
    ScreenOrientation = ScreenOrientation.Portrait,
    ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize | ConfigChanges.Density)]
public class BaseActivity : MauiAppCompatActivity
{
    #region AndroidData

    /// <summary>
    /// Additional scopes
    /// https://developers.google.com/android/guides/google-signin#requesting_additional_scopes
    /// </summary>
    protected const string AuthorizedScope = "FCM";

    public const int NotificationId = 100000;
    protected int NotificationIconResource { get; private set; }
    /// <summary>
    /// Both come from MAUI's Platform, so they are null until Platform.Init has run in OnCreate.
    /// </summary>
    public static Activity? CurrentActivity => Platform.CurrentActivity;
    public static Context? CurrentContext => Platform.AppContext;
    /// <summary>
    /// The package name serves as both the channel id and the channel name.
    /// </summary>
    public static string ThisChannelId => AppInfo.PackageName;
    protected static int _smallIcon;

    #endregion

    private static Datadog.Android.Log.Logger? _logger;
    /// <summary>
    /// Built on first access and cached in _logger. Later calls reuse the same instance.
    /// </summary>
    public static Datadog.Android.Log.Logger? Logger => _logger ?? GetLogger();

    protected override void OnCreate(Bundle? savedInstanceState)
    {
        base.OnCreate(savedInstanceState);

        // This is the first method called when the application starts
        Platform.Init(this, savedInstanceState);

        // Registered before the rest of OnCreate, so failures in the later steps reach these
        // handlers.
        SetupUncaughtExceptionHandler();

        // Initialize Firebase only if Google Play Services is available
        if (IsGooglePlayServicesInstalled())
        {
            FirebaseApp.InitializeApp(this);
        }
        // Must run before any notification is built. Until then GetSmallIcon returns 0.
        SetSmallIcon();
        CreateNotificationChannel();
        TimerService.Instance.StartTrackSession();

        // Set the default day (mode: day, night, etc) mode for the application.
        Delegate.SetLocalNightMode(AppCompatDelegate.ModeNightNo);

        // Initialize application settings
        InitializeServices();
        // Initialize Datadog
        InitializeDataDog();
    }

    /// <summary>
    /// The Java handler is given the previous default handler when it replaces it.
    /// </summary>
    private void SetupUncaughtExceptionHandler()
    {
        // Set up exception handler for Java exceptions on the main thread
        Java.Lang.Thread.DefaultUncaughtExceptionHandler =
            new AndroidUncaughtExceptionHandler(Java.Lang.Thread.DefaultUncaughtExceptionHandler);

        // Set up exception handler for unhandled .NET exceptions
        AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;

        // Set up exception handler for unobserved task exceptions
        System.Threading.Tasks.TaskScheduler.UnobservedTaskException += OnUnobservedTaskException;
    }
    private void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
        try
        {
            // ExceptionObject need not be an Exception. Then ex is null and both parts of the
            // message are empty.
            var ex = e.ExceptionObject as Exception;
            string errorMessage = $"Unhandled .NET Exception: {ex?.Message}\nStack Trace: {ex?.StackTrace}";

            // Log the exception or handle it as needed
            Console.WriteLine($"[FATAL] {errorMessage}");

            // Send the message to Datadog
            if (AppSettingsManager.Settings != null)
            {
                // Before LoadAppSettings has run, errors are only written to the console.
                CreateAndLogMessage(errorMessage);
            }
        }
        catch (Exception ioe)
        {
            Console.WriteLine($"Error in {nameof(OnUnhandledException)}: {ioe}");
        }
    }

    private void OnUnobservedTaskException(object sender, System.Threading.Tasks.UnobservedTaskExceptionEventArgs e)
    {
        try
        {
            string errorMessage = $"Unobserved Task Exception: {e.Exception.Message}\nStack Trace: {e.Exception.StackTrace}";

            // Log the exception or handle it as needed
            Console.WriteLine($"[ERROR] {errorMessage}");

            // Send the message to Datadog
            if (AppSettingsManager.Settings != null)
            {
                // SetObserved still runs when Settings is null, because it sits outside that
                // check.
                CreateAndLogMessage(errorMessage);
            }
            // Mark the exception as observed to prevent the process from terminating
            e.SetObserved();
        }
        catch (Exception ioe)
        {
            Console.WriteLine($"Error in {nameof(OnUnobservedTaskException)}: {ioe}");

        }
    }

    /// <summary>
    /// Sent at the Wtf level, the most severe one.
    /// </summary>
    private void CreateAndLogMessage(string message)
    {
        Logger?.Wtf(message);
    }

    /// <summary>
    /// Initialize services from which Android platform implementations are available.
    /// </summary>
    private void InitializeServices()
    {
        AppSettingsManager.LoadAppSettings();
    }



    /// <summary>
    /// Must run after InitializeServices. The token, environment and RUM app id come from
    /// AppSettingsManager.Settings and are passed as null when Settings is null.
    /// </summary>
    private void InitializeDataDog()
    {
        // Create the Configuration Builder
        var builder =
        new DDConfiguration.Builder(AppSettingsManager.Settings?.GetAndroidClientToken(), AppSettingsManager.Settings?.Environment);
       // The client token must belong to this site. Consent starts as Pending, so collected data
       // is not uploaded until consent is set to Granted.
       builder.UseSite(Datadog.Android.DatadogSite.US1);

        // Initialize the Datadog Android SDK
        Datadog.Android.Datadog.Initialize(
            Microsoft.Maui.ApplicationModel.Platform.AppContext,
            builder.Build(),
            TrackingConsent.Pending);

        // Configure Datadog SDK Features. 
        // Only Logging and Real User Monitoring (RUM) are enabled
        var logsConfiguration = new LogsConfiguration.Builder()
             .Build();
        Logs.Enable(logsConfiguration);

        var rumConfiguration =
            new RumConfiguration
            .Builder(AppSettingsManager.Settings?.GetAndroidAppId())
                .TrackLongTasks()
                .TrackLongTasks()
                .TrackFrustrations(true)
                .TrackBackgroundEvents(true)
                .UseViewTrackingStrategy(new ActivityViewTrackingStrategy(true))
                .TrackNonFatalAnrs(true)
                .Build();
        Datadog.Android.Rum.Rum.Enable(rumConfiguration);
    }
    /// <summary>
    /// This is the default small icon.  This can be overriden in Implementing classes
    /// The reason that it is in a virtual function is so that I can override it
    /// to provide a different icon and not require the user to have to override
    /// the FirebaseMessagingServiceImpl class.  Instead they can simply override
    /// the BaseActivity class and override the SetSmallIcon method.
    /// </summary>
    public virtual void SetSmallIcon()
    {
        // Find the Resource for your company Logo and set it here.
        _smallIcon = _Microsoft.Android.Resource.Designer.Resource.Drawable.notify_panel_notification_icon_bg;
    }
    /// <summary>
    /// This function is used in the FirebaseMessagingServiceImpl class 
    /// to get the small icon resource id.  If you need to set it, override
    /// the BaseActivity class and override the SetSmallIcon method.
    /// </summary>
    /// <returns></returns>
    public static int GetSmallIcon()
    {
        return _smallIcon;
    }

    private static Datadog.Android.Log.Logger? GetLogger()
    {
        // The remote sample rate is 100, so every log is uploaded. Logs are also copied to logcat
        // and tied to the current RUM session.
        _logger = new Datadog.Android.Log.Logger.Builder()
            .SetNetworkInfoEnabled(true)
            .SetLogcatLogsEnabled(true)
            .SetRemoteSampleRate(100.0f)
            .SetName("android-logger")
            .SetBundleWithRumEnabled(true)
            .Build();
        return _logger;
    }

    public override bool ShouldShowRequestPermissionRationale(string permission)
    {
        var showRequestPermissionRationale = base.ShouldShowRequestPermissionRationale(permission);

        return showRequestPermissionRationale;
    }

    public override void OnUserInteraction()
    {
        base.OnUserInteraction();
        // Any touch or key event pushes back the session timeout.
        TimerService.Instance.ExtendSession();
    }

    public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
    {
        // MAUI must see the result so that its pending permission requests complete.
        Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);

        base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
    }
    [Obsolete]
    public override void OnBackPressed()
    {
       
    }

    private void CreateNotificationChannel()
    {
        // Channels only exist from API 26, so older versions skip this step.
        if (Build.VERSION.SdkInt < BuildVersionCodes.O)
        {
            // Notification channels are new in API 26
            return;
        }

        // Once a channel exists, the app can no longer change its importance. Only the user can.
        var channel = new NotificationChannel(ThisChannelId, ThisChannelId, NotificationImportance.High)
        {
            Description = AppInfo.Name,
        };

        var notificationManager = (NotificationManager?)GetSystemService(NotificationService);
        notificationManager?.CreateNotificationChannel(channel);
    }

    protected override void OnResume()
    {
        base.OnResume();
        // Returning to the app also counts as activity for the session.
        TimerService.Instance.ExtendSession();
        // ALWAYS include this line
        Platform.OnResume(this);
        if (IsGooglePlayServicesInstalled())
        {
            // Not awaited, so OnResume returns before the token check ends.
            FirebaseMessagingServiceImpl.CheckIfTokenNeeded().ConfigureAwait(false);
        }

    }

    protected override void OnNewIntent(Intent? intent)
    {
        base.OnNewIntent(intent);
        // With SingleTop, a relaunch arrives here instead of in OnCreate.
        Platform.OnNewIntent(intent);
    }

    /// <summary>
    /// Returns true only on Success. This runs in OnCreate and on every resume, so the alert can
    /// show again each time.
    /// </summary>
    public static bool IsGooglePlayServicesInstalled()
    {
        int queryResult = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(CurrentContext);
        if (queryResult == ConnectionResult.Success)
        {
            Console.WriteLine($"{nameof(BaseActivity)}: Google Play Services is installed on this device.");
            return true;
        }

        if (GoogleApiAvailability.Instance.IsUserResolvableError(queryResult))
        {
            string errorString = GoogleApiAvailability.Instance.GetErrorString(queryResult);
            string message =
                $"There is a problem with Google Play Services on this device: {queryResult} - {errorString}";
            Console.WriteLine($"{nameof(BaseActivity)}: {message}");
            UserDialogs.Instance.Alert(
                "There is a problem with Google Play Services on this device. Please update Google Play Services for better experience.",
                Standard.AppResources.Error);
        }
        return false;
    }
}
