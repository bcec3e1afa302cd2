/*
 * Presents a four-constant Java enum as managed wrapper objects. Static properties fetch the
 * constants through _members by field name and descriptor. ValueOf converts a managed string to a
 * Java string and calls the static valueOf, and Values converts the Java array returned by
 * values(). Every JNI local reference made along the way is either taken over by a wrapper call or
 * deleted in a finally block.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Evsanix.DataCapture.Core.Source.Platform.Android;

[Register("com/evsanix/datacapture/core/source/FocusGestureStrategy", DoNotGenerateAcw = true)]
public sealed class FocusGestureStrategyProxy : global::Java.Lang.Enum
{
    /// <summary>
    /// Returns the Java constant as a wrapper. The field key has the form NAME.Ldescriptor;, so
    /// this key reads the static field AUTO_ON_LOCATION whose type is this enum.
    /// </summary>
    [Register("AUTO_ON_LOCATION")] public static FocusGestureStrategyProxy AutoOnLocation => GetObject<FocusGestureStrategyProxy>(_members.StaticFields.GetObjectValue("AUTO_ON_LOCATION.Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;").Handle, JniHandleOwnership.TransferLocalRef);
    [Register("MANUAL")] public static FocusGestureStrategyProxy Manual => GetObject<FocusGestureStrategyProxy>(_members.StaticFields.GetObjectValue("MANUAL.Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;").Handle, JniHandleOwnership.TransferLocalRef);
    [Register("MANUAL_UNTIL_CAPTURE")] public static FocusGestureStrategyProxy ManualUntilCapture => GetObject<FocusGestureStrategyProxy>(_members.StaticFields.GetObjectValue("MANUAL_UNTIL_CAPTURE.Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;").Handle, JniHandleOwnership.TransferLocalRef);
    [Register("NONE")] public static FocusGestureStrategyProxy None => GetObject<FocusGestureStrategyProxy>(_members.StaticFields.GetObjectValue("NONE.Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;").Handle, JniHandleOwnership.TransferLocalRef);
    internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;
    public override JniPeerMembers JniPeerMembers => _members;
    /// <summary>
    /// ThresholdClass and ThresholdType report this binding's Java class and managed type to the
    /// runtime's method-dispatch checks.
    /// </summary>
    protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;
    protected override System.Type ThresholdType => _members.ManagedPeerType;
    internal FocusGestureStrategyProxy(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    [Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;", "")]
    public static unsafe FocusGestureStrategyProxy ValueOf(string name)
    {
        IntPtr java_name = JNIEnv.NewString(name);

        try
        {
            // stackalloc keeps the single JNI argument on the stack for the duration of the call,
            // which is why the method is unsafe.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(java_name);
            var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;", __args);
            return GetObject<FocusGestureStrategyProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(java_name);
        }
    }

    [Register("values", "()[Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;", "")]
    public static unsafe FocusGestureStrategyProxy[] Values()
    {
        // Passes null because values() takes no arguments; GetArray releases the returned array
        // reference after copying it.
        var __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;", null);
        return (FocusGestureStrategyProxy[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(FocusGestureStrategyProxy));
    }

    static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/source/FocusGestureStrategy", typeof(FocusGestureStrategyProxy));
}
