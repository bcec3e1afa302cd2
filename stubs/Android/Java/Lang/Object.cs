// Stand-in for the Android platform (see README). The managed peer of a Java object. No Java runs
// here: a managed object made in managed code gets a plain Java object (JavaObjects.cs) as its
// peer, and a Java reference gives the object's managed peer, made as it is first asked for.
using Android.Runtime;
using Java.Interop;

namespace Java.Lang;

[Register("java/lang/Object", DoNotGenerateAcw = true)]
public class Object : IJavaObject, IJavaPeerable
{
    static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

    public Object()
    {
        SetHandle(JavaObjects.New(JavaObjects.JavaClassOf(GetType())), JniHandleOwnership.DoNotTransfer);
    }

    public Object(IntPtr handle, JniHandleOwnership transfer)
    {
        SetHandle(handle, transfer);
    }

    public IntPtr Handle { get; private set; }

    public JniObjectReference PeerReference => new JniObjectReference(Handle);

    public virtual JniPeerMembers JniPeerMembers => _members;

    protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

    protected virtual Type ThresholdType => typeof(Object);

    protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
    {
        Handle = value;
        JavaObjects.Bind(value, this);
    }

    public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer)
        where T : class, IJavaObject
        => (T)JavaObjects.Peer(handle, typeof(T));

    public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
        where T : class, IJavaObject
        => GetObject<T>(handle, transfer);

    /// <summary>A .NET string handed to Java becomes a Java string.</summary>
    public static implicit operator Object(string value) => value is null ? null : new String(value);

    /// <summary>A .NET value handed to Java becomes its boxed Java value.</summary>
    public static implicit operator Object(bool value) => new Boolean(value);

    public static implicit operator Object(char value) => new Character(value);

    public static implicit operator Object(int value) => new Integer(value);

    public static implicit operator Object(long value) => new Long(value);

    public static implicit operator Object(float value) => new Float(value);

    public static implicit operator Object(double value) => new Double(value);

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        JavaObjects.Unbind(Handle, this);
        Handle = IntPtr.Zero;
    }
}
