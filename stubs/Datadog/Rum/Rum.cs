// Stand-in for the logging library's core (see README): Real User Monitoring, enabled with its
// configuration; the global monitor takes the app's actions. Nothing can be uploaded from here,
// so the monitor keeps nothing.
using Datadog.Android.Rum.Tracking;

namespace Datadog.Android.Rum;

public sealed class Rum : Java.Lang.Object
{
    Rum()
    {
    }

    public static RumConfiguration Configuration { get; private set; }

    public static void Enable(RumConfiguration rumConfiguration) => Configuration = rumConfiguration;
}

public sealed class RumConfiguration : Java.Lang.Object
{
    RumConfiguration(string applicationId)
    {
        ApplicationId = applicationId;
    }

    public string ApplicationId { get; }

    public sealed class Builder : Java.Lang.Object
    {
        readonly string applicationId;

        public Builder(string applicationId)
        {
            this.applicationId = applicationId;
        }

        /// <summary>
        /// These switches and the view tracking strategy are dropped, and Build keeps only the
        /// application id, whereas the Datadog SDK's builder turns each feature on.
        /// </summary>
        public Builder TrackLongTasks() => this;

        public Builder TrackFrustrations(bool enabled) => this;

        public Builder TrackBackgroundEvents(bool enabled) => this;

        public Builder UseViewTrackingStrategy(IViewTrackingStrategy strategy) => this;

        public Builder TrackNonFatalAnrs(bool enabled) => this;

        public RumConfiguration Build() => new RumConfiguration(applicationId);
    }
}

public enum RumActionType
{
    Tap,
    Scroll,
    Swipe,
    Click,
    Back,
    Custom,
}

public interface IRumMonitor
{
    void AddAction(RumActionType type, string name, IDictionary<string, Java.Lang.Object> attributes);

    void StartView(Java.Lang.Object key, string name, IDictionary<string, Java.Lang.Object> attributes);

    void StopView(Java.Lang.Object key, IDictionary<string, Java.Lang.Object> attributes);
}

public static class GlobalRumMonitor
{
    static readonly IRumMonitor Monitor = new RumMonitor();

    public static IRumMonitor Get() => Monitor;

    sealed class RumMonitor : IRumMonitor
    {
        public void AddAction(RumActionType type, string name, IDictionary<string, Java.Lang.Object> attributes)
        {
        }

        public void StartView(Java.Lang.Object key, string name, IDictionary<string, Java.Lang.Object> attributes)
        {
        }

        public void StopView(Java.Lang.Object key, IDictionary<string, Java.Lang.Object> attributes)
        {
        }
    }
}
