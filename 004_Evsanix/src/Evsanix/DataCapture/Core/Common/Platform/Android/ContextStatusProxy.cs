/*
 * Android binding for a Java context status object, exposing its code, validity flag and message
 * by calling the Java getters through JNI. The Code property adapts the signed Java code to the
 * unsigned value IContextStatus expects, and Owner holds the managed ContextStatus wrapper that
 * links back to this proxy.
 */
namespace Evsanix.DataCapture.Core.Common.Platform.Android;

using System.ComponentModel;
using System.Diagnostics;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Internals;
using Java.Interop;
using Java.Lang;
using global::Android.Runtime;

[global::Android.Runtime.Register("com/evsanix/datacapture/core/common/ContextStatus", DoNotGenerateAcw = true)]
public sealed class ContextStatusProxy :
    Java.Lang.Object,
    IContextStatus,
    IOwner<ContextStatus>
{
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/common/ContextStatus", typeof(ContextStatusProxy));

    /// <summary>
    /// Convert.ToUInt32 throws OverflowException if the Java code is negative, so -1 is not
    /// wrapped.
    /// </summary>
    public uint Code => Convert.ToUInt32(CodeProxy);
    public ContextStatus? Owner { get; set; }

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
    /// Only wraps an existing Java reference; this proxy has no constructor that creates a Java
    /// status itself.
    /// </summary>
    internal ContextStatusProxy(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    public unsafe int CodeProxy
    {
        [global::Android.Runtime.Register("getCode", "()I", "")]
        get
        {
            // Each read is a fresh JNI call; nothing is cached on the managed side.
            return _members.InstanceMethods.InvokeNonvirtualInt32Method("getCode.()I", this, null);
        }
    }

    public unsafe bool IsValid
    {
        [global::Android.Runtime.Register("isValid", "()Z", "")]
        get
        {
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isValid.()Z", this, null);
        }
    }

    public unsafe string Message
    {
        [global::Android.Runtime.Register("getMessage", "()Ljava/lang/String;", "")]
        get
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getMessage.()Ljava/lang/String;", this, null);
            // TransferLocalRef lets GetString free the local reference once the string is read.
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }
}
