// Stand-in for the logging library's core (see README): one log entry, held by Java.
using Android.Runtime;

namespace Datadog.Android.Log.Model;

[Register("com/datadog/android/log/model/LogEvent", DoNotGenerateAcw = true)]
public sealed class LogEvent : Java.Lang.Object
{
    internal LogEvent(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}
