// Stand-in for the Android platform (see README): where a Java callback hands an exception that
// managed code threw. With no Java caller to return to, the exception goes on up unchanged.
using System.Runtime.ExceptionServices;

namespace Android.Runtime;

public static class AndroidEnvironmentInternal
{
    public static void UnhandledException(Exception e)
    {
        ExceptionDispatchInfo.Throw(e);
    }
}
