// Stand-in for the Android device (see README): the app's HTTP requests in flight, counted from
// .NET's own diagnostics of HttpClient, so that the device can tell an app still waiting on the
// network from one waiting on the user.
using System.Diagnostics;

namespace Device;

sealed class Requests : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
{
    static int inFlight;
    static IDisposable watching;

    public static bool InFlight => Volatile.Read(ref inFlight) > 0;

    public static void Watch() => watching ??= DiagnosticListener.AllListeners.Subscribe(new Requests());

    public void OnNext(DiagnosticListener listener)
    {
        if (listener.Name == "HttpHandlerDiagnosticListener")
            listener.Subscribe(this);
    }

    public void OnNext(KeyValuePair<string, object> diagnostic)
    {
        if (diagnostic.Key == "System.Net.Http.HttpRequestOut.Start")
            Interlocked.Increment(ref inFlight);
        else if (diagnostic.Key == "System.Net.Http.HttpRequestOut.Stop")
            Interlocked.Decrement(ref inFlight);
    }

    public void OnCompleted()
    {
    }

    public void OnError(Exception error)
    {
    }
}
