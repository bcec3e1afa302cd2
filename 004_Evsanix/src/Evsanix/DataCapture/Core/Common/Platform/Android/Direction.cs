/*
 * Android binding for a Java enum of directions. Each static property reads the matching Java enum
 * constant through JNI and wraps it as a managed Direction, and ValueOf and Values call the Java
 * enum's own lookup methods. The only constructor wraps an existing Java reference, so managed
 * code does not create new constants.
 */
namespace Evsanix.DataCapture.Core.Common.Platform.Android;

using System.ComponentModel;
using System.Diagnostics;
using Java.Interop;
using Java.Lang;
using global::Android.Runtime;

[global::Android.Runtime.Register("com/evsanix/datacapture/core/common/Direction", DoNotGenerateAcw = true)]
public sealed class Direction : Java.Lang.Enum
{
    /// <summary>
    /// Per-class JNI lookup table used by every static field read and static method call below.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/common/Direction", typeof(Direction));

    /// <summary>
    /// Each access performs a JNI static-field read and wraps the returned local reference, which
    /// TransferLocalRef hands over to GetObject; cache the value in hot loops to avoid repeated JNI
    /// calls.
    /// </summary>
    [global::Android.Runtime.Register("BOTTOM_TO_TOP")]
    public static Direction BottomToTop =>
        GetObject<Direction>(_members.StaticFields.GetObjectValue("BOTTOM_TO_TOP.Lcom/evsanix/datacapture/core/common/Direction;").Handle, JniHandleOwnership.TransferLocalRef)!;

    [global::Android.Runtime.Register("HORIZONTAL")]
    public static Direction Horizontal =>
        GetObject<Direction>(_members.StaticFields.GetObjectValue("HORIZONTAL.Lcom/evsanix/datacapture/core/common/Direction;").Handle, JniHandleOwnership.TransferLocalRef)!;

    [global::Android.Runtime.Register("LEFT_TO_RIGHT")]
    public static Direction LeftToRight =>
        GetObject<Direction>(_members.StaticFields.GetObjectValue("LEFT_TO_RIGHT.Lcom/evsanix/datacapture/core/common/Direction;").Handle, JniHandleOwnership.TransferLocalRef)!;

    [global::Android.Runtime.Register("NONE")]
    public static Direction None =>
        GetObject<Direction>(_members.StaticFields.GetObjectValue("NONE.Lcom/evsanix/datacapture/core/common/Direction;").Handle, JniHandleOwnership.TransferLocalRef)!;

    [global::Android.Runtime.Register("RIGHT_TO_LEFT")]
    public static Direction RightToLeft =>
        GetObject<Direction>(_members.StaticFields.GetObjectValue("RIGHT_TO_LEFT.Lcom/evsanix/datacapture/core/common/Direction;").Handle, JniHandleOwnership.TransferLocalRef)!;

    [global::Android.Runtime.Register("TOP_TO_BOTTOM")]
    public static Direction TopToBottom =>
        GetObject<Direction>(_members.StaticFields.GetObjectValue("TOP_TO_BOTTOM.Lcom/evsanix/datacapture/core/common/Direction;").Handle, JniHandleOwnership.TransferLocalRef)!;

    [global::Android.Runtime.Register("VERTICAL")]
    public static Direction Vertical =>
        GetObject<Direction>(_members.StaticFields.GetObjectValue("VERTICAL.Lcom/evsanix/datacapture/core/common/Direction;").Handle, JniHandleOwnership.TransferLocalRef)!;

    internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override System.Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Used when the runtime wraps a Java constant; transfer decides who owns the JNI reference.
    /// </summary>
    internal Direction(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Java's Enum.valueOf matches the constant name exactly and is case-sensitive:
    /// ValueOf("VERTICAL") yields Vertical, while "vertical" makes Java throw
    /// IllegalArgumentException.
    /// </summary>
    [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/Direction;", "")]
    public static unsafe Direction ValueOf(string name)
    {
        // Temporary Java string for the name, released in the finally clause even when the lookup
        // throws.
        nint nativeName = JNIEnv.NewString(name);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(nativeName);
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/Direction;", args);
            // Wrap the returned enum constant, taking over its local reference.
            return GetObject<Direction>(result.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeName);
        }
    }

    /// <summary>
    /// Returns every constant in the Java enum's declaration order, as Java's values() does, in a
    /// new array on each call.
    /// </summary>
    [global::Android.Runtime.Register("values", "()[Lcom/evsanix/datacapture/core/common/Direction;", "")]
    public static unsafe Direction[] Values()
    {
        JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/evsanix/datacapture/core/common/Direction;", null);
        // GetArray converts the Java object array into a managed Direction[] and releases the
        // local reference.
        return (Direction[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(Direction))!;
    }
}
