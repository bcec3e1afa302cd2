// Stand-in for the Android platform (see README): java.util.HashSet, as bound code names it.
using Android.Runtime;

namespace Java.Util;

[Register("java/util/HashSet", DoNotGenerateAcw = true)]
public class HashSet : Lang.Object
{
    protected HashSet(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}
