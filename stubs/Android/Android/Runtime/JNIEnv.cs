// Stand-in for the Android platform (see README). The JNI calls that bound code makes. No Java runs
// here: no reference is ever made, so strings and arrays go nowhere, a lookup finds nothing and a
// call answers what an absent Java peer gives (no object, zero, false).
namespace Android.Runtime;

public static unsafe class JNIEnv
{
    public static IntPtr NewString(string text) => IntPtr.Zero;

    public static string GetString(IntPtr value, JniHandleOwnership transfer) => null;

    public static IntPtr NewGlobalRef(IntPtr jobject) => IntPtr.Zero;

    public static void DeleteLocalRef(IntPtr jobject)
    {
    }

    public static void DeleteGlobalRef(IntPtr jobject)
    {
    }

    public static IntPtr ToLocalJniHandle(IJavaObject value) => IntPtr.Zero;

    public static IntPtr GetObjectClass(IntPtr jobject) => IntPtr.Zero;

    public static string GetClassNameFromInstance(IntPtr jobject) => null;

    /// <summary>JNI casts a null reference to any class; no other reference exists here.</summary>
    public static bool IsInstanceOf(IntPtr jobject, IntPtr jclass) => jobject == IntPtr.Zero;

    public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => IntPtr.Zero;

    public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod)
    {
    }

    public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
    {
    }

    public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => IntPtr.Zero;

    public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => IntPtr.Zero;

    public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => false;

    public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod) => 0;

    public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => false;

    public static IntPtr NewArray<T>(T[] array) => IntPtr.Zero;

    public static T[] GetArray<T>(IntPtr array_ptr) => null;

    public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => null;

    public static void CopyArray<T>(IntPtr src, T[] dest)
    {
    }

    public static void CopyArray<T>(T[] src, IntPtr dest)
    {
    }
}
