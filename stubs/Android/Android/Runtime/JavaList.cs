// Stand-in for the Android platform (see README): the untyped Java list that bound code converts
// to and from. No Java runs here: a list handed to Java makes no reference, and a null reference
// reads back as no list.
using System.Collections;

namespace Android.Runtime;

public class JavaList : Java.Lang.Object
{
    public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;

    public static IntPtr ToLocalJniHandle(IList items) => IntPtr.Zero;
}
