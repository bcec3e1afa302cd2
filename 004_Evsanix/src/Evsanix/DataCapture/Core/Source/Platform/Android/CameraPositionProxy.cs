/*
 * Gives managed code typed access to a three-constant Java enum. All members share the static
 * _members table, which is built from the Java class path when the type initializes. Constant
 * properties read static fields, while ValueOf and Values call the Java static methods. The local
 * references those return are passed to GetObject or GetArray with TransferLocalRef, so the
 * managed side releases them.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Evsanix.DataCapture.Core.Source.Platform.Android;

[Register("com/evsanix/datacapture/core/source/CameraPosition", DoNotGenerateAcw = true)]
public sealed class CameraPositionProxy : global::Java.Lang.Enum
{
    /// <summary>
    /// Each property maps to the Java constant named in its Register attribute; the field string
    /// joins that name with the enum's type descriptor.
    /// </summary>
    [Register("UNSPECIFIED")] public static CameraPositionProxy Unspecified => GetObject<CameraPositionProxy>(_members.StaticFields.GetObjectValue("UNSPECIFIED.Lcom/evsanix/datacapture/core/source/CameraPosition;").Handle, JniHandleOwnership.TransferLocalRef);
    [Register("USER_FACING")] public static CameraPositionProxy UserFacing => GetObject<CameraPositionProxy>(_members.StaticFields.GetObjectValue("USER_FACING.Lcom/evsanix/datacapture/core/source/CameraPosition;").Handle, JniHandleOwnership.TransferLocalRef);
    [Register("WORLD_FACING")] public static CameraPositionProxy WorldFacing => GetObject<CameraPositionProxy>(_members.StaticFields.GetObjectValue("WORLD_FACING.Lcom/evsanix/datacapture/core/source/CameraPosition;").Handle, JniHandleOwnership.TransferLocalRef);
    internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;
    public override JniPeerMembers JniPeerMembers => _members;
    protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;
    protected override System.Type ThresholdType => _members.ManagedPeerType;
    internal CameraPositionProxy(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    [Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/CameraPosition;", "")]
    public static unsafe CameraPositionProxy ValueOf(string name)
    {
        // The name becomes a JNI local string reference. Java's valueOf matches names
        // case-sensitively, so ValueOf("USER_FACING") returns UserFacing while "user_facing" makes
        // the Java call throw.
        IntPtr java_name = JNIEnv.NewString(name);

        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(java_name);
            var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/CameraPosition;", __args);
            return GetObject<CameraPositionProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(java_name);
        }
    }

    [Register("values", "()[Lcom/evsanix/datacapture/core/source/CameraPosition;", "")]
    public static unsafe CameraPositionProxy[] Values()
    {
        var __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/evsanix/datacapture/core/source/CameraPosition;", null);
        // GetArray copies each Java element into a new managed array of wrappers, in the order
        // Java's values() returns them.
        return (CameraPositionProxy[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(CameraPositionProxy));
    }

    static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/source/CameraPosition", typeof(CameraPositionProxy));
}
