/*
 * Exposes a Java enum with three constants to managed code as a sealed wrapper class. Each
 * constant property, ValueOf and Values goes through the shared _members table, which resolves the
 * Java class and then reaches static fields and methods by their name-and-signature strings. The
 * Java side returns JNI local references, which GetObject or GetArray wrap and release.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Evsanix.DataCapture.Core.Source.Platform.Android;

/// <summary>
/// DoNotGenerateAcw binds this class to an existing Java class instead of generating a Java wrapper
/// for it.
/// </summary>
[Register("com/evsanix/datacapture/core/source/BatterySavingMode", DoNotGenerateAcw = true)]
public sealed class BatterySavingModeProxy : global::Java.Lang.Enum
{
    /// <summary>
    /// Each access reads the Java static field again; TransferLocalRef hands the returned local
    /// reference to GetObject, which takes it over.
    /// </summary>
    [Register("AUTO")] public static BatterySavingModeProxy Auto => GetObject<BatterySavingModeProxy>(_members.StaticFields.GetObjectValue("AUTO.Lcom/evsanix/datacapture/core/source/BatterySavingMode;").Handle, JniHandleOwnership.TransferLocalRef);
    [Register("OFF")] public static BatterySavingModeProxy Off => GetObject<BatterySavingModeProxy>(_members.StaticFields.GetObjectValue("OFF.Lcom/evsanix/datacapture/core/source/BatterySavingMode;").Handle, JniHandleOwnership.TransferLocalRef);
    [Register("ON")] public static BatterySavingModeProxy On => GetObject<BatterySavingModeProxy>(_members.StaticFields.GetObjectValue("ON.Lcom/evsanix/datacapture/core/source/BatterySavingMode;").Handle, JniHandleOwnership.TransferLocalRef);
    internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;
    public override JniPeerMembers JniPeerMembers => _members;
    protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;
    protected override System.Type ThresholdType => _members.ManagedPeerType;
    /// <summary>
    /// The binding runtime calls this when it wraps a Java reference; transfer says whether this
    /// peer takes over that reference.
    /// </summary>
    internal BatterySavingModeProxy(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    [Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/BatterySavingMode;", "")]
    public static unsafe BatterySavingModeProxy ValueOf(string name)
    {
        IntPtr java_name = JNIEnv.NewString(name);

        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(java_name);
            var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/BatterySavingMode;", __args);
            return GetObject<BatterySavingModeProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            // Runs even when valueOf throws for an unknown name, so the Java string reference is
            // released on both paths.
            JNIEnv.DeleteLocalRef(java_name);
        }
    }

    [Register("values", "()[Lcom/evsanix/datacapture/core/source/BatterySavingMode;", "")]
    public static unsafe BatterySavingModeProxy[] Values()
    {
        var __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/evsanix/datacapture/core/source/BatterySavingMode;", null);
        return (BatterySavingModeProxy[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(BatterySavingModeProxy));
    }

    static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/source/BatterySavingMode", typeof(BatterySavingModeProxy));
}
