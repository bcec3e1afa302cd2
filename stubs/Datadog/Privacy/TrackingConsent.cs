// Stand-in for the logging library's core (see README): whether the user lets the SDK upload
// what it collects.
namespace Datadog.Android.Privacy;

public enum TrackingConsent
{
    Granted,
    NotGranted,
    Pending,
}
