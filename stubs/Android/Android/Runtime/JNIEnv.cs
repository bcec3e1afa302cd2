// Stand-in for the Android platform (see README). The JNI calls that bound code makes. No Java runs
// here: strings and classes are the plain Java objects of JavaObjects.cs; arrays go nowhere, a
// method lookup finds nothing and a call by method id answers what an absent Java peer gives (no
// object, zero, false).
using Java.Interop;

namespace Android.Runtime;

public static unsafe class JNIEnv
{
    public static IntPtr NewString(string text) => JavaObjects.NewString(text);

    public static string GetString(IntPtr value, JniHandleOwnership transfer) => JavaObjects.GetString(value);

    public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;

    public static void DeleteLocalRef(IntPtr jobject)
    {
    }

    public static void DeleteGlobalRef(IntPtr jobject)
    {
    }

    public static IntPtr ToLocalJniHandle(IJavaObject value) => IntPtr.Zero;

    public static IntPtr GetObjectClass(IntPtr jobject) => JavaObjects.ClassOf(jobject) is string name ? JavaObjects.Class(name) : IntPtr.Zero;

    public static string GetClassNameFromInstance(IntPtr jobject) => JavaObjects.ClassOf(jobject)?.Replace('/', '.');

    /// <summary>JNI casts a null reference to any class, and an object to its class and to what the
    /// managed types bound to its class derive from.</summary>
    public static bool IsInstanceOf(IntPtr jobject, IntPtr jclass) => JavaObjects.IsInstanceOf(jobject, jclass);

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
