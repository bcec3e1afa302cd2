/*
 * Sends analytics to Firebase Analytics and to Datadog's logger and RUM monitor. The Firebase
 * event, screen and user-id calls return early when Settings.DataTrackingEnabled is false, while
 * TrackAction, TrackApiAction, LogError and the consent update run regardless. The event overloads
 * taking an id funnel into the dictionary version, which fills a Bundle for Firebase and also
 * writes an info log with Datadog attributes. The AppTrackingEvent overload adds login-derived
 * fields. On a background task it then sets each non-blank value as a Firebase user property
 * before logging the event under its Action name.
 */
using Android.OS;
using Android.Content;
using Datadog.Android;
using Datadog.Android.Log;
using Datadog.Android.Rum;
using Firebase.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Java.Interop;

namespace Pelralix.Mobile.CALVIREL.Droid.Services;

public class AnalyticsServiceImpl : IAnalyticsService
{
    private Logger _ddlogger;
    /// <summary>
    /// Used only by the AppTrackingEvent overload to cut values to 40 characters.
    /// </summary>
    private const int MaxLength = 40;
    private readonly FirebaseAnalytics _firebaseAnalytics;

    public AnalyticsServiceImpl(Context context, Logger logger)
    {
        _ddlogger = logger;
        _firebaseAnalytics = FirebaseAnalytics.GetInstance(context);
    }

    public void LogEvent(string eventId)
    {
        LogEvent(eventId, null);
    }

    public void LogEvent(string eventId, string paramName, string value)
    {
        // A null paramName throws from the dictionary initializer, since Dictionary rejects null
        // keys.
        LogEvent(eventId, new Dictionary<string, string>() { { paramName, value } });
    }

    public void SetUserId(string userId)
    {
        if (!Settings.DataTrackingEnabled)
            return;
        _firebaseAnalytics.SetUserId(userId);
    }

    public void LogEvent(string eventId, Dictionary<string, string> parameters)
    {
        if (!Settings.DataTrackingEnabled)
            return;
        // With no parameters Firebase gets the bare event and Datadog gets no log line at all.
        if (parameters is null)
        {
            _firebaseAnalytics.LogEvent(eventId, null);
        }
        else
        {
            var bundle = new Bundle();
            foreach (var param in parameters)
            {
                bundle.PutString(param.Key, param.Value);
            }

            _firebaseAnalytics.LogEvent(eventId, bundle);
            // If the conversion gives null, the info log is written without attributes.
            var jattr = parameters.ToDatadogAttributes();

            if (jattr != null)
                _ddlogger?.I($"Event logged: {eventId}", null, jattr);
            else
                _ddlogger?.I($"Event logged: {eventId}");
        }
    }

    public void SetScreenNameAndClass(string screenName, string className)
    {
        if (!Settings.DataTrackingEnabled)
            return;

        var bundle = new Bundle();
        bundle.PutString("screen_name", screenName);
        bundle.PutString("screen_class", className);
        _firebaseAnalytics.LogEvent("screen_view", bundle);
    }

    public void LogEvent(AppTrackingEvent apptrackingEvent)
    {
        if (!Settings.DataTrackingEnabled)
            return;
        var bundle = new Bundle();
        bundle.PutString("Action", apptrackingEvent?.Action);
        bundle.PutString("Category", apptrackingEvent?.Category);
        bundle.PutString("Event", apptrackingEvent?.Event);
        bundle.PutString("EventLabel", apptrackingEvent?.EventLabel);

        // Without a login model, the fields fall back to -1 for ids and unknown for names so the
        // bundle always has the same keys.
        if (AppData.LoginModel != null)
        {
            bundle.PutString("MemberId", AppData.LoginModel.MemberId.ToString().ToLower());
            bundle.PutString("ProgramId", AppData.LoginModel.ProgramId.ToString().ToLower());
            bundle.PutString("ProgramName", AppData.LoginModel.ProgramName?.ToLower());
            bundle.PutString("GroupId", AppData.LoginModel.GroupId.ToString(System.Globalization.CultureInfo.InvariantCulture).ToLower());
            bundle.PutString("GroupName", AppData.LoginModel.GroupName?.ToLower());
            bundle.PutString("MasterGroupId", AppData.LoginModel.MasterGroupId.ToString(System.Globalization.CultureInfo.InvariantCulture).ToLower());
            bundle.PutString("MasterGroupName", AppData.LoginModel.MasterGroupName?.ToLower());
        }
        else
        {
            bundle.PutString("MemberId", "-1");
            bundle.PutString("ProgramId", "-1");
            bundle.PutString("ProgramName", "unknown");
            bundle.PutString("GroupId", "-1");
            bundle.PutString("GroupName", "unknown");
            bundle.PutString("MasterGroupId", "-1");
            bundle.PutString("MasterGroupName", "Unknown");
        }

        // Not awaited: the method returns before any user property is set or the event is logged,
        // and exceptions in the task are not observed here.
        Task.Run(() =>
        {
            foreach (var key in bundle.KeySet())
            {
                var value = bundle.GetString(key);
                // Null or blank values are skipped as user properties but stay in the bundle sent
                // with the event.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // A 55-character group name keeps its first 40 characters and is written back
                    // into the bundle, so both the user property and the event parameter carry the
                    // cut value.
                    if (value.Length > MaxLength)
                    {
                        value = value.Substring(0, MaxLength);
                        bundle.PutString(key, value);
                    }
                    _firebaseAnalytics.SetUserProperty(key, value);
                }
            }

            // A null Action skips the event, but the user properties above have already been set.
            if (apptrackingEvent?.Action != null)
                _firebaseAnalytics.LogEvent(apptrackingEvent.Action, bundle);
        });
    }

    public void UpdateUserConsentForAnalytics(bool enabled)
    {
        // Ad storage is denied whatever the flag; only analytics storage follows it.
        var consentOptions = new Dictionary<FirebaseAnalytics.ConsentType, FirebaseAnalytics.ConsentStatus>
        {
            { FirebaseAnalytics.ConsentType.AdStorage, FirebaseAnalytics.ConsentStatus.Denied},
            { FirebaseAnalytics.ConsentType.AnalyticsStorage, enabled ? FirebaseAnalytics.ConsentStatus.Granted: FirebaseAnalytics.ConsentStatus.Denied }
        };
        _firebaseAnalytics.SetConsent(consentOptions);
        _firebaseAnalytics.SetAnalyticsCollectionEnabled(enabled);
        var enabled_var = enabled ? Datadog.Android.Privacy.TrackingConsent.Granted : Datadog.Android.Privacy.TrackingConsent.NotGranted;
        // Datadog consent mirrors the same flag, Granted or NotGranted, so both services switch
        // together.
        Datadog.Android.Datadog.Instance.SetTrackingConsent(enabled_var);
    }

    public void TrackAction(string name, AppTrackingEvent appTrackingEvent)
    {
        var attr = new Dictionary<string, string>() {
                { "Action", appTrackingEvent?.Action },
                { "Category", appTrackingEvent?.Category },
                { "Event", appTrackingEvent?.Event },
                { "EventLabel", appTrackingEvent?.EventLabel }
            };

        // Null event fields become null attribute values; if no RUM monitor is returned, nothing
        // is recorded.
        GlobalRumMonitor.Get()?.AddAction(RumActionType.Custom, name, attr.ToDatadogAttributes());

    }
    public void TrackApiAction(string name, string content)
    {
        var attr = new Dictionary<string, string>() {
                { "Action", name },
                { "Event", content }
            };
        GlobalRumMonitor.Get()?.AddAction(RumActionType.Custom, name, attr.ToDatadogAttributes());
        // Besides the RUM action, writes an info log carrying the same two attributes.
        _ddlogger?.I($"Event logged: {name}", null, attr.ToDatadogAttributes());
    }

    /// <summary>
    /// Logs a handled error to Datadog with its details, whatever the tracking setting.
    /// </summary>
    public void LogError(string message, Exception exception, Dictionary<string, object> attributes)
    {
        // Null attributes give an empty list, so details is empty; {code=5, id=x} gives "code=5,
        // id=x". Only the exception message reaches the log text.
        var details = string.Join(", ", attributes?.Select(t => $"{t.Key}={t.Value}") ?? []);
        _ddlogger?.E($"{message}: {exception?.Message} ({details})");
    }

}
