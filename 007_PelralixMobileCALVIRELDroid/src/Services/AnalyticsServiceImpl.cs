/*
 * Sends the app's analytics to Firebase Analytics and its handled errors to App Center Crashes.
 * Every event path, including TrackAction and TrackApiAction, ends in the dictionary LogEvent or
 * the AppTrackingEvent LogEvent, which turn their values into a Bundle. The AppTrackingEvent
 * overload also adds the signed-in member's identifiers and copies each field into a user
 * property. When Settings.DataTrackingEnabled is false, SetUserId, SetScreenNameAndClass and every
 * LogEvent overload return without sending anything. UpdateUserConsentForAnalytics and LogError
 * run regardless.
 */
using Android.OS;
using Firebase.Analytics;
using Plugin.CurrentActivity;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using static Firebase.Analytics.FirebaseAnalytics;

namespace Pelralix.Mobile.CALVIREL.Droid.Services
{
    public class AnalyticsServiceImpl : IAnalyticsService
    {
        private readonly FirebaseAnalytics _firebaseAnalytics;
        /// <summary>
        /// Longest value kept for each field in the AppTrackingEvent overload; a longer string is
        /// cut to its first 40 characters.
        /// </summary>
        private const int MaxLength = 40;

        public AnalyticsServiceImpl()
        {
            // Takes the application context from CrossCurrentActivity, so
            // CrossCurrentActivity.Current.Init must have run first, as MainApplication.OnCreate
            // does.
            _firebaseAnalytics = FirebaseAnalytics.GetInstance(CrossCurrentActivity.Current.AppContext);
        }

        public void LogEvent(string eventId)
        {
            // Goes through the dictionary overload, so the tracking check still applies and the
            // event is sent with no parameters.
            LogEvent(eventId, null);
        }

        public void LogEvent(string eventId, string paramName, string value)
        {
            LogEvent(eventId, new Dictionary<string, string>
            {
                {paramName, value}
            });
        }

        public void SetUserId(string userId)
        {
            if (Settings.DataTrackingEnabled == false)
            {
                return;
            }

            _firebaseAnalytics.SetUserId(userId);
        }

        public void LogEvent(string eventId, Dictionary<string, string> parameters)
        {
            if (Settings.DataTrackingEnabled == false)
            {
                return;
            }

            // A null dictionary sends the event with no Bundle, while an empty one sends an empty
            // Bundle.
            if (parameters == null)
            {
                _firebaseAnalytics.LogEvent(eventId, null);
                return;
            }

            var parameterConverted = new Bundle();
            foreach (var parameter in parameters)
            {
                parameterConverted.PutString(parameter.Key, parameter.Value);
            }

            _firebaseAnalytics.LogEvent(eventId, parameterConverted);
        }

        public void SetScreenNameAndClass(string screenName, string className)
        {
            if (Settings.DataTrackingEnabled == false)
            {
                return;
            }

            var bundle = new Bundle();
            bundle.PutString(FirebaseAnalytics.Param.ScreenName, screenName);
            bundle.PutString(FirebaseAnalytics.Param.ScreenClass, className);
            // The screen is reported as the standard screen-view event, with the name and class as
            // its two parameters.
            _firebaseAnalytics.LogEvent(FirebaseAnalytics.Event.ScreenView, bundle);
        }

        public void LogEvent(AppTrackingEvent apptrackingEvent)
        {
            if (Settings.DataTrackingEnabled == false)
            {
                return;
            }

            var bundle = new Bundle();
            bundle.PutString("Action", apptrackingEvent.Action);
            bundle.PutString("Category", apptrackingEvent.Category);
            bundle.PutString("Event", apptrackingEvent.Event);
            bundle.PutString("EventLabel", apptrackingEvent.EventLabel);

            // With a signed-in member the identifiers and names are lower-cased. Without one, the
            // fixed values -1 and unknown are sent, so every event carries the same eleven keys.
            if (AppData.LoginModel != null)
            {
                bundle.PutString("MemberId", AppData.LoginModel.MemberId.ToString().ToLower());
                bundle.PutString("ProgramId", AppData.LoginModel.ProgramId.ToString().ToLower());
                bundle.PutString("ProgramName", AppData.LoginModel.ProgramName.ToLower());
                bundle.PutString("GroupId", AppData.LoginModel.GroupId.ToString().ToLower());
                bundle.PutString("GroupName", AppData.LoginModel.GroupName.ToLower());
                bundle.PutString("MasterGroupId", AppData.LoginModel.MasterGroupId.ToString().ToLower());
                bundle.PutString("MasterGroupName", AppData.LoginModel.MasterGroupName.ToLower());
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

            // Runs on a thread-pool thread, so the caller returns before the user properties and
            // the event are sent.
            Task.Run(() =>
            {
                foreach (string key in bundle.KeySet())
                {
                    string item = bundle.GetString(key);
                    // Example: a 45-character group name is cut to its first 40 characters.
                    // Writing it back into the bundle means the logged event carries the cut value
                    // too, not only the user property.
                    if (item.Length > MaxLength)
                    {
                        item = item[..MaxLength];
                        bundle.PutString(key, item);
                    }
                    // Each key, including Action and Category, is also stored as a user property
                    // and is overwritten by the next call.
                    _firebaseAnalytics.SetUserProperty(key, item);
                }
                // The event is named after the Action field.
                _firebaseAnalytics.LogEvent(apptrackingEvent.Action, bundle);
            });
        }

        public void UpdateUserConsentForAnalytics(bool enabled)
        {
            // Ad storage consent is always denied. Only analytics storage follows the given
            // choice, and collection is switched on or off with it.
            var granted = new Dictionary<FirebaseAnalytics.ConsentType, FirebaseAnalytics.ConsentStatus>
            {
                {FirebaseAnalytics.ConsentType.AdStorage, FirebaseAnalytics.ConsentStatus.Denied},
                {FirebaseAnalytics.ConsentType.AnalyticsStorage, enabled ? FirebaseAnalytics.ConsentStatus.Granted : FirebaseAnalytics.ConsentStatus.Denied}
            };

            _firebaseAnalytics.SetConsent(granted);
            _firebaseAnalytics.SetAnalyticsCollectionEnabled(enabled);
        }

        /// <summary>
        /// A named action of the app, logged as an event with the tracking event's fields.
        /// </summary>
        public void TrackAction(string name, AppTrackingEvent appTrackingEvent)
        {
            // Goes through the dictionary overload. A null tracking event still logs the name,
            // with all four values null.
            LogEvent(name, new Dictionary<string, string>
            {
                { "Action", appTrackingEvent?.Action },
                { "Category", appTrackingEvent?.Category },
                { "Event", appTrackingEvent?.Event },
                { "EventLabel", appTrackingEvent?.EventLabel }
            });
        }

        public void TrackApiAction(string name, string content)
        {
            // The name is sent both as the event name and as its Action value, with the content as
            // Event.
            LogEvent(name, new Dictionary<string, string>
            {
                { "Action", name },
                { "Event", content }
            });
        }

        /// <summary>
        /// A handled error goes to the crash reports with its message and details.
        /// </summary>
        public void LogError(string message, Exception exception, Dictionary<string, object> attributes)
        {
            var properties = new Dictionary<string, string> { { "Message", message } };
            // A null attribute dictionary counts as none. Each value is turned to text and a null
            // value stays null; an attribute named Message replaces the message entry.
            foreach (var attribute in attributes ?? new Dictionary<string, object>())
            {
                properties[attribute.Key] = attribute.Value?.ToString();
            }

            // Without an exception, one is built from the message so the error is still recorded.
            Microsoft.AppCenter.Crashes.Crashes.TrackError(exception ?? new Exception(message), properties);
        }
    }
}
