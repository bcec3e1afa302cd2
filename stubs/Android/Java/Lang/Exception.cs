// Stand-in for the Android platform (see README): Java's exceptions that the app throws or catches.
using Android.Runtime;

namespace Java.Lang;

/// <summary>
/// Unlike the Android binding, whose Java exceptions also take a cause, this stub's Exception and
/// its subclasses have only the constructors shown, none taking a Throwable.
/// </summary>
[Register("java/lang/Exception", DoNotGenerateAcw = true)]
public class Exception : Throwable
{
    public Exception()
        : base(null)
    {
    }

    public Exception(string message)
        : base(message)
    {
    }
}

[Register("java/lang/RuntimeException", DoNotGenerateAcw = true)]
public class RuntimeException : Exception
{
    public RuntimeException(string message)
        : base(message)
    {
    }
}

[Register("java/lang/IndexOutOfBoundsException", DoNotGenerateAcw = true)]
public class IndexOutOfBoundsException : RuntimeException
{
    public IndexOutOfBoundsException(string message)
        : base(message)
    {
    }
}

[Register("java/lang/NullPointerException", DoNotGenerateAcw = true)]
public class NullPointerException : RuntimeException
{
    public NullPointerException(string message)
        : base(message)
    {
    }
}

[Register("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
public class IllegalStateException : RuntimeException
{
    public IllegalStateException(string message)
        : base(message)
    {
    }
}

[Register("java/lang/UnsupportedOperationException", DoNotGenerateAcw = true)]
public class UnsupportedOperationException : RuntimeException
{
    public UnsupportedOperationException(string message)
        : base(message)
    {
    }
}

[Register("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
public class IllegalArgumentException : RuntimeException
{
    public IllegalArgumentException(string message)
        : base(message)
    {
    }
}
