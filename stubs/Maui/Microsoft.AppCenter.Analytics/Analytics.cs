// Stand-in for the Microsoft.AppCenter.Analytics package (see README): App Center's analytics
// service cannot be reached here, so a tracked event is written to the trace output instead.
using System.Diagnostics;

namespace Microsoft.AppCenter.Analytics;

public static class Analytics
{
    public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        => Trace.WriteLine($"Analytics: {name} {string.Join(", ", properties?.Select(p => $"{p.Key}={p.Value}") ?? [])}");
}
