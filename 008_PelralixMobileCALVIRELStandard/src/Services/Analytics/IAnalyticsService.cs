/*
 * Contract for sending events, screen views, user identity, consent and errors to an analytics
 * backend.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;

public interface IAnalyticsService
{
    /// <summary>
    /// The first three overloads take no parameters, one name-value pair, or a dictionary of
    /// parameters.
    /// </summary>
    void LogEvent(string eventId);
    void LogEvent(string eventId, string paramName, string value);
    void LogEvent(string eventId, Dictionary<string, string> parameters);
    void LogEvent(AppTrackingEvent appTrackingEvent);
    void SetUserId(string userId);
    void SetScreenNameAndClass(string screenName, string className);
    /// <summary>
    /// Passing false turns off analytics collection under the user's consent choice.
    /// </summary>
    void UpdateUserConsentForAnalytics(bool enabled);
    void TrackAction(string name, AppTrackingEvent appTrackingEvent);
    void TrackApiAction(string name, string content);
    void LogError(string message, Exception exception, Dictionary<string, object> attributes);
}
