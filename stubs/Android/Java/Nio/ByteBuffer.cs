// Stand-in for the Android platform (see README): a Java byte buffer.
using Android.Runtime;

namespace Java.Nio;

[Register("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
public abstract class ByteBuffer : Java.Lang.Object
{
    protected ByteBuffer(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }
}
