// Stand-in for the Android platform (see README): the value of one argument of a JNIEnv call.
using System.Runtime.InteropServices;

namespace Android.Runtime;

[StructLayout(LayoutKind.Explicit)]
public struct JValue
{
    [FieldOffset(0)] bool z;
    [FieldOffset(0)] int i;
    [FieldOffset(0)] long j;
    [FieldOffset(0)] float f;
    [FieldOffset(0)] double d;
    [FieldOffset(0)] IntPtr l;

    public JValue(bool value) { this = default; z = value; }
    public JValue(int value) { this = default; i = value; }
    public JValue(long value) { this = default; j = value; }
    public JValue(float value) { this = default; f = value; }
    public JValue(double value) { this = default; d = value; }
    public JValue(IntPtr value) { this = default; l = value; }
    public JValue(IJavaObject value) { this = default; l = value == null ? IntPtr.Zero : value.Handle; }
}
