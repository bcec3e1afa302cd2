// Stand-in for the Microsoft.AppCenter.Crashes package (see README): App Center's crash service
// cannot be reached here, so a tracked error is written to the trace output instead.
using System.Diagnostics;

namespace Microsoft.AppCenter.Crashes;

public static class Crashes
{
    public static void TrackError(Exception exception)
        => Trace.WriteLine($"Crashes: {exception}");

    /// <summary>With the error's properties, written beside it.</summary>
    public static void TrackError(Exception exception, IDictionary<string, string> properties)
        => Trace.WriteLine($"Crashes: {exception} ({string.Join(", ", properties?.Select(property => $"{property.Key}={property.Value}") ?? [])})");
}
