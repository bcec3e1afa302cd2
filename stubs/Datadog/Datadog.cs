// Stand-in for the logging library's core (see README): the SDK, initialized by the app with its
// configuration and the user's tracking consent. The library's servers cannot be reached from
// here, so nothing it collects is uploaded.
using Android.Content;
using Datadog.Android.Core.Configuration;
using Datadog.Android.Privacy;

namespace Datadog.Android;

public sealed class Datadog : Java.Lang.Object
{
    Datadog()
    {
    }

    public static Datadog Instance { get; } = new Datadog();

    public static DDConfiguration Configuration { get; private set; }

    public static TrackingConsent TrackingConsent { get; private set; }

    public static void Initialize(Context context, DDConfiguration configuration, TrackingConsent trackingConsent)
    {
        Configuration = configuration;
        TrackingConsent = trackingConsent;
    }

    public void SetTrackingConsent(TrackingConsent consent) => TrackingConsent = consent;
}

/// <summary>The library's sites; a client token belongs to one.</summary>
public enum DatadogSite
{
    US1,
}
