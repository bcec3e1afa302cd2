/*
 * Sends analytics events through App Center. Each event is named by the TrackingEvent's display
 * text and carries its numeric activity code and the current member id, optionally with one extra
 * property.
 */
using Microsoft.AppCenter.Analytics;
using System.Collections.Generic;

namespace Pelralix.Mobile.CALVIREL.Services
{
    public static class AppTrackingService
    {
        public static void Track(TrackingEvent trackingEvent)
        {
            Analytics.TrackEvent(trackingEvent.ToString(), GetProperties(trackingEvent));
        }

        public static void Track(TrackingEvent trackingEvent, AdditionalProperty additionalProperty, string text)
        {
            var properties = GetProperties(trackingEvent);
            // A null text is sent as an empty string. Add throws if the extra property's name is
            // ActivityId or MemberId, because those keys are already present.
            properties.Add(additionalProperty.ToString(), text != null ? text : string.Empty);
            Analytics.TrackEvent(trackingEvent.ToString(), properties);
        }

        private static Dictionary<string, string> GetProperties(TrackingEvent trackingEvent)
        {
            return new Dictionary<string, string>
            {
                { "ActivityId", trackingEvent.ActivityId() },
                { "MemberId", AuthenticationService.MemberId.ToString() }
            };
        }
    }
}
