// Stand-in for the logging library's core (see README): a logger, made by its builder. Nothing can
// be uploaded from here; a logger set to copy its logs to logcat writes them to the device's log
// (the trace output).
using System.Diagnostics;

namespace Datadog.Android.Log;

public sealed class Logger : Java.Lang.Object
{
    readonly string name;
    readonly bool logcatLogsEnabled;

    Logger(string name, bool logcatLogsEnabled)
    {
        this.name = name;
        this.logcatLogsEnabled = logcatLogsEnabled;
    }

    public void I(string message) => Write("I", message);

    public void I(string message, Java.Lang.Throwable throwable, IDictionary<string, Java.Lang.Object> attributes) => Write("I", message);

    public void E(string message) => Write("E", message);

    public void Wtf(string message) => Write("A", message);

    void Write(string priority, string message)
    {
        if (logcatLogsEnabled)
            Trace.WriteLine($"{priority}/{name}: {message}");
    }

    public sealed class Builder : Java.Lang.Object
    {
        string name;
        bool logcatLogsEnabled;

        public Builder SetNetworkInfoEnabled(bool enabled) => this;

        public Builder SetLogcatLogsEnabled(bool enabled)
        {
            logcatLogsEnabled = enabled;
            return this;
        }

        public Builder SetRemoteSampleRate(float sampleRate) => this;

        public Builder SetName(string name)
        {
            this.name = name;
            return this;
        }

        public Builder SetBundleWithRumEnabled(bool enabled) => this;

        public Logger Build() => new Logger(name, logcatLogsEnabled);
    }
}
