// Stand-in for the Android platform (see README): no Java runs here, so every reference is null.
namespace Java.Interop;

public enum JniObjectReferenceType
{
    Invalid,
    Local,
    Global,
    WeakGlobal,
}

public struct JniObjectReference
{
    public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
    {
        Handle = handle;
        Type = type;
    }

    public IntPtr Handle { get; }

    public JniObjectReferenceType Type { get; }

    public bool IsValid => Handle != IntPtr.Zero;

    /// <summary>Deletes the reference; none is ever made here, so there is nothing to delete.</summary>
    public static void Dispose(ref JniObjectReference reference)
    {
        reference = default;
    }
}
