// Stand-in for the Android platform (see README): a Java exception. As in .NET for Android, it is a
// .NET exception too.
using Android.Runtime;

namespace Java.Lang;

[Register("java/lang/Throwable", DoNotGenerateAcw = true)]
public class Throwable : System.Exception
{
    public Throwable(string message)
        : base(message)
    {
    }

    Throwable(string message, System.Exception innerException)
        : base(message, innerException)
    {
    }

    /// <summary>A .NET exception handed to Java, wrapped in a throwable.</summary>
    public static Throwable FromException(System.Exception e) => e as Throwable ?? new Throwable(e.Message, e);
}
