// Stand-in for the Android platform (see README): java.lang.Number, the base of the boxed numbers
// that bound members take or return.
using Android.Runtime;

namespace Java.Lang;

[Register("java/lang/Number", DoNotGenerateAcw = true)]
public abstract class Number : Object
{
    public abstract int IntValue();
}
