// Stand-in for the Android platform (see README): the Java collections that bound code converts
// to and from. No Java runs here: a collection handed to Java makes no reference, and a null
// reference reads back as no collection.
using System.Collections;

namespace Android.Runtime;

public class JavaList<T> : Java.Lang.Object
{
    public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;

    public static IntPtr ToLocalJniHandle(IList<T> items) => IntPtr.Zero;
}

public class JavaSet<T> : Java.Lang.Object
{
    public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;

    public static IntPtr ToLocalJniHandle(ICollection<T> items) => IntPtr.Zero;
}

public class JavaDictionary : Java.Lang.Object
{
    public static IDictionary FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;

    public static IntPtr ToLocalJniHandle(IDictionary dictionary) => IntPtr.Zero;
}

public class JavaDictionary<K, V> : JavaDictionary
{
    public static new IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;

    public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) => IntPtr.Zero;
}
