namespace Evsanix.DataCapture.Core.Capture.Platform.Android
{
    /// <summary>
    /// The framework that the native context is told it runs in, and its version.
    /// </summary>
    internal static class FrameworkInfo
    {
        internal const string Name = "dotnet";

        internal static string Version => typeof(FrameworkInfo).Assembly.GetName().Version?.ToString() ?? "";
    }
}
