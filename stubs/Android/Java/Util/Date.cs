// Stand-in for the Android platform (see README): a Java date, as milliseconds since 1970 (UTC).
using Android.Runtime;

namespace Java.Util;

[Register("java/util/Date", DoNotGenerateAcw = true)]
public class Date : Java.Lang.Object
{
    public Date(long time)
    {
        Time = time;
    }

    protected Date(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public long Time { get; }
}
