// Stand-in for the Android platform (see README): a Java exception. As in .NET for Android, it is a
// .NET exception too.
using Android.Runtime;

namespace Java.Lang;

[Register("java/lang/Throwable", DoNotGenerateAcw = true)]
public class Throwable : System.Exception
{
}
