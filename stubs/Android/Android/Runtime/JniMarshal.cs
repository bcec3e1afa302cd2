// Stand-in for the Android platform (see README): the generic form of the callback signatures that
// Java would call into bound code, by argument types (the JNI environment, the object, then the
// arguments); the callbacks return nothing.
namespace Android.Runtime;

public delegate void JniMarshal<T1, T2, T3>(T1 jnienv, T2 native__this, T3 p0);

public delegate void JniMarshal<T1, T2, T3, T4>(T1 jnienv, T2 native__this, T3 p0, T4 p1);
