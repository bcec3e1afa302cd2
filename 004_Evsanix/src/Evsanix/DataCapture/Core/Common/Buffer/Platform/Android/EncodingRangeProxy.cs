/*
 * Android binding for a Java encoding range object: it either wraps an existing Java reference or
 * constructs a new Java object through JNI, and answers the IEncodingRange reads by calling the
 * Java getters. The signed Java int indices are converted to the unsigned values the interface
 * expects, and the Owner property holds the managed wrapper that links back to this proxy.
 */
namespace Evsanix.DataCapture.Core.Common.Buffer.Platform.Android;
using System.ComponentModel;
using System.Diagnostics;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Buffer.Internals;
using global::Android.Runtime;

[global::Android.Runtime.Register("com/evsanix/datacapture/core/common/buffer/EncodingRange", DoNotGenerateAcw = true)]
public sealed class EncodingRangeProxy :
    Java.Lang.Object,
    IEncodingRange,
    IOwner<EncodingRange>
{
    /// <summary>
    /// Shared JNI lookup table for the Java class; the constructor and every getter resolve their
    /// methods through it.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/common/buffer/EncodingRange", typeof(EncodingRangeProxy));

    public EncodingRange? Owner { get; set; }

    /// <summary>
    /// Convert.ToUInt32 throws OverflowException for a negative Java index, e.g. -1, instead of
    /// wrapping to 4294967295.
    /// </summary>
    uint IEncodingRange.StartIndex => Convert.ToUInt32(StartIndexProxy);
    uint IEncodingRange.EndIndex => Convert.ToUInt32(EndIndexProxy);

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
    /// Wraps a Java object that already exists; transfer decides whether this proxy takes over the
    /// JNI reference.
    /// </summary>
    internal EncodingRangeProxy(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;II)V", "")]
    public unsafe EncodingRangeProxy(string ianaName, int startIndex, int endIndex) : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // When a Java peer is already attached, no second Java object is created.
        if (Handle != System.IntPtr.Zero)
        {
            return;
        }

        nint nativeIanaName = JNIEnv.NewString(ianaName);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(nativeIanaName);
            args[1] = new JniArgumentValue(startIndex);
            args[2] = new JniArgumentValue(endIndex);
            // Create the Java object, bind its local reference to this proxy, then run the Java
            // constructor; the three steps must stay in this order.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;II)V", GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;II)V", this, args);
        }
        finally
        {
            // Release the temporary Java string whether or not construction threw.
            JNIEnv.DeleteLocalRef(nativeIanaName);
        }
    }

    public unsafe int EndIndexProxy
    {
        [global::Android.Runtime.Register("getEndIndex", "()I", "")]
        get
        {
            return _members.InstanceMethods.InvokeAbstractInt32Method("getEndIndex.()I", this, null);
        }
    }

    public unsafe string IanaName
    {
        [global::Android.Runtime.Register("getIanaName", "()Ljava/lang/String;", "")]
        get
        {
            JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("getIanaName.()Ljava/lang/String;", this, null);
            // TransferLocalRef lets GetString release the returned local reference after reading
            // it.
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    public unsafe int StartIndexProxy
    {
        [global::Android.Runtime.Register("getStartIndex", "()I", "")]
        get
        {
            return _members.InstanceMethods.InvokeAbstractInt32Method("getStartIndex.()I", this, null);
        }
    }
}
