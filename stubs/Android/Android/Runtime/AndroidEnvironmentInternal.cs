// Stand-in for the Android platform (see README): what a callback from Java does with an exception
// its managed code throws. It goes on to the app, as Android raises it as the app's unhandled
// exception.
using System.Runtime.ExceptionServices;

namespace Android.Runtime;

public static class AndroidEnvironmentInternal
{
    public static void UnhandledException(Exception e) => ExceptionDispatchInfo.Capture(e).Throw();
}
