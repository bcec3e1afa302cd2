// Stand-in for the Android platform (see README): Java's input/output exception.
using Android.Runtime;

namespace Java.IO;

[Register("java/io/IOException", DoNotGenerateAcw = true)]
public class IOException : Java.Lang.Exception
{
    public IOException()
    {
    }
}
