// Stand-in for the Android platform (see README): the managed peer of a Java enum constant.
using Android.Runtime;

namespace Java.Lang;

[Register("java/lang/Enum", DoNotGenerateAcw = true)]
public abstract class Enum : Object
{
    protected Enum(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}
