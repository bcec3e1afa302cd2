// Stand-in for the Firebase packages (Xamarin.Firebase.Common, .Analytics, .Messaging and
// .Crashlytics; see README). Firebase needs Google Play Services, which the device lacks, and the
// app ships no Firebase options: no Firebase app is initialized, analytics and crash reports go
// nowhere but the trace output, and a token request fails as Firebase's does without Play
// Services (SERVICE_NOT_AVAILABLE). The device starts no messaging service.
using System.Diagnostics;
using Android.Content;
using Android.OS;

namespace Firebase
{
    public sealed class FirebaseApp : Java.Lang.Object
    {
        FirebaseApp()
        {
        }

        /// <summary>The app's Firebase options come from its resources; it ships none.</summary>
        public static FirebaseApp InitializeApp(Context context) => null;
    }
}

namespace Firebase.Analytics
{
    public sealed class FirebaseAnalytics : Java.Lang.Object
    {
        FirebaseAnalytics()
        {
        }

        public static FirebaseAnalytics GetInstance(Context context) => new FirebaseAnalytics();

        public void SetUserId(string id) => Trace.WriteLine($"Firebase Analytics user id: {id}");

        public void SetUserProperty(string name, string value) => Trace.WriteLine($"Firebase Analytics user property {name}: {value}");

        public void LogEvent(string name, Bundle parameters)
            => Trace.WriteLine($"Firebase Analytics event {name}" + (parameters is null ? "" : ": " + string.Join(", ", parameters.KeySet().Select(key => $"{key}={parameters.GetString(key)}"))));

        public void SetConsent(IDictionary<ConsentType, ConsentStatus> consentSettings)
        {
        }

        public void SetAnalyticsCollectionEnabled(bool enabled)
        {
        }

        /// <summary>The names of the events and parameters Firebase knows.</summary>
        public static class Event
        {
            public const string ScreenView = "screen_view";
        }

        public static class Param
        {
            public const string ScreenName = "screen_name";
            public const string ScreenClass = "screen_class";
        }

        public enum ConsentType
        {
            AdStorage,
            AnalyticsStorage,
        }

        public enum ConsentStatus
        {
            Granted,
            Denied,
        }
    }
}

namespace Firebase.Crashlytics
{
    public sealed class FirebaseCrashlytics : Java.Lang.Object
    {
        FirebaseCrashlytics()
        {
        }

        public static FirebaseCrashlytics Instance { get; } = new FirebaseCrashlytics();

        public void RecordException(Java.Lang.Throwable throwable) => Trace.WriteLine($"Firebase Crashlytics non-fatal: {throwable}");
    }
}

namespace Firebase.Messaging
{
    using Android.Gms.Tasks;

    public sealed class FirebaseMessaging : Java.Lang.Object
    {
        FirebaseMessaging()
        {
        }

        public static FirebaseMessaging Instance { get; } = new FirebaseMessaging();

        public bool AutoInitEnabled { get; set; } = true;

        public Task GetToken() => Tasks.ForException(new Java.Lang.Throwable("SERVICE_NOT_AVAILABLE"));

        public Task DeleteToken() => Tasks.ForException(new Java.Lang.Throwable("SERVICE_NOT_AVAILABLE"));
    }

    /// <summary>The service that Firebase hands messages and new tokens to.</summary>
    public abstract class FirebaseMessagingService : Android.App.Service
    {
        public virtual void OnMessageReceived(RemoteMessage message)
        {
        }

        public virtual void OnNewToken(string token)
        {
        }
    }

    public sealed class RemoteMessage : Java.Lang.Object
    {
        readonly Notification notification;

        internal RemoteMessage(IDictionary<string, string> data, Notification notification)
        {
            Data = data;
            this.notification = notification;
        }

        public IDictionary<string, string> Data { get; }

        public Notification GetNotification() => notification;

        public sealed class Notification : Java.Lang.Object
        {
            internal Notification(string title, string body)
            {
                Title = title;
                Body = body;
            }

            public string Title { get; }

            public string Body { get; }
        }
    }
}
