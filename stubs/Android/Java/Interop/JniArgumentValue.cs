// Stand-in for the Android platform (see README): the value of one argument of a JNI call.
using System.Runtime.InteropServices;

namespace Java.Interop;

[StructLayout(LayoutKind.Explicit)]
public struct JniArgumentValue
{
    [FieldOffset(0)] bool z;
    [FieldOffset(0)] sbyte b;
    [FieldOffset(0)] char c;
    [FieldOffset(0)] short s;
    [FieldOffset(0)] int i;
    [FieldOffset(0)] long j;
    [FieldOffset(0)] float f;
    [FieldOffset(0)] double d;
    [FieldOffset(0)] IntPtr l;

    public JniArgumentValue(bool value) { this = default; z = value; }
    public JniArgumentValue(sbyte value) { this = default; b = value; }
    public JniArgumentValue(char value) { this = default; c = value; }
    public JniArgumentValue(short value) { this = default; s = value; }
    public JniArgumentValue(int value) { this = default; i = value; }
    public JniArgumentValue(long value) { this = default; j = value; }
    public JniArgumentValue(float value) { this = default; f = value; }
    public JniArgumentValue(double value) { this = default; d = value; }
    public JniArgumentValue(IntPtr value) { this = default; l = value; }
    public JniArgumentValue(JniObjectReference value) { this = default; l = value.Handle; }
    public JniArgumentValue(IJavaPeerable value) { this = default; l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }
}
