// Stand-in for the Android platform (see README): Android's log, written to the trace output.
using System.Diagnostics;

namespace Android.Util;

public static class Log
{
    public static int Debug(string tag, string msg)
    {
        Trace.WriteLine($"D/{tag}: {msg}");
        return 0;
    }
}
