using CommunityToolkit.Mvvm.Messaging;

namespace Pelralix.Mobile.CALVIREL.Standard.Services;

/// <summary>
/// Ends a session left idle for 15 minutes (Configuration.TimeoutInMilliseconds): a signed-in
/// member is logged out ("UserTimeoutOut") and an open scanner is closed ("TerminateScanner"),
/// both announced through WeakReferenceMessenger. Any activity extends the session.
/// </summary>
public class TimerService
{
    public static TimerService Instance { get; } = new();

    readonly object _gate = new();
    Timer _timer;

    public void StartTrackSession()
    {
        lock (_gate)
        {
            _timer?.Dispose();
            _timer = new Timer(_ => OnSessionTimedOut(), null, Pelralix.Mobile.CALVIREL.Configuration.TimeoutInMilliseconds, Timeout.Infinite);
        }
    }

    /// <summary>
    /// Restarts the idle countdown of a tracked session; with none tracked it does nothing.
    /// </summary>
    public void ExtendSession()
    {
        lock (_gate)
        {
            _timer?.Change(Pelralix.Mobile.CALVIREL.Configuration.TimeoutInMilliseconds, Timeout.Infinite);
        }
    }

    public void EndTrackSession()
    {
        lock (_gate)
        {
            _timer?.Dispose();
            _timer = null;
        }
    }

    /// <summary>
    /// The countdown stays tracked, so the next activity (the next log-in) starts it again.
    /// </summary>
    void OnSessionTimedOut()
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            WeakReferenceMessenger.Default.Send<string, string>("TerminateScanner", "TerminateScanner");
            if (AppData.IsAuthenticated)
            {
                WeakReferenceMessenger.Default.Send<string, string>("UserTimeoutOut", "UserTimeoutOut");
            }
        });
    }
}
