// Stand-in for the Android platform (see README): a Java date.
using Android.Runtime;

namespace Java.Util;

[Register("java/util/Date", DoNotGenerateAcw = true)]
public class Date : Java.Lang.Object
{
    protected Date(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}
