// Stand-in for the Android platform (see README): java.lang types that bound members take or return.
using Android.Runtime;

namespace Java.Lang;

[Register("java/lang/Iterable", "", "Java.Lang.IIterableInvoker")]
public interface IIterable : IJavaObject
{
}

[Register("java/lang/Class", DoNotGenerateAcw = true)]
public sealed class Class : Object
{
    internal Class(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}

[Register("java/lang/Integer", DoNotGenerateAcw = true)]
public sealed class Integer : Object
{
    readonly int value;

    public Integer(int value)
    {
        this.value = value;
    }

    public int IntValue() => value;
}
