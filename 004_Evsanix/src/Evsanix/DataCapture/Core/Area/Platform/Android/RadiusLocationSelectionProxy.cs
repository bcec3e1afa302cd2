/*
 * Wraps a Java RadiusLocationSelection object so managed code can create one from a radius, read
 * that radius back and serialize it to JSON. Every member dispatches JNI calls through the shared
 * _members table by signature string. Instances come either from the public constructor, which
 * builds a new Java object, or from the handle constructor, which wraps an existing Java
 * reference. Owner is a plain settable slot for the managed RadiusLocationSelection paired with
 * this proxy.
 */
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Area.Internals;
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;
using Evsanix.DataCapture.Core.Extensions.Android;

namespace Evsanix.DataCapture.Core.Area.Platform.Android;

[global::System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0016:Add public types and members to the declared API", Justification = "<Pending>")]
[Register("com/evsanix/datacapture/core/area/RadiusLocationSelection", DoNotGenerateAcw = true)]
internal sealed class RadiusLocationSelectionProxy : global::Java.Lang.Object, IRadiusLocationSelection, IOwner<RadiusLocationSelection>, ILocationSelectionProxy
{
    /// <summary>
    /// Binds the slash-separated Java class name to this proxy type; every signature string below
    /// must match a method of that class exactly, or the JNI lookup fails when the member is
    /// called.
    /// </summary>
    private static new readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/area/RadiusLocationSelection", typeof(RadiusLocationSelectionProxy));

    internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers
    {
        get
        {
            return _members;
        }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    protected override nint ThresholdClass
    {
        get
        {
            return _members.JniPeerType.PeerReference.Handle;
        }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    protected override global::System.Type ThresholdType
    {
        get
        {
            return _members.ManagedPeerType;
        }
    }

    /// <summary>
    /// Wrapping constructor: it takes over an existing Java reference under the given ownership
    /// rule and creates no new Java object.
    /// </summary>
    internal RadiusLocationSelectionProxy(
        IntPtr javaReference,
        JniHandleOwnership transfer)
        : base(
            javaReference,
            transfer)
    {
    }

    [Register(".ctor", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", "")]
    public unsafe RadiusLocationSelectionProxy(FloatWithUnitProxy? radius)
        : base(
              IntPtr.Zero,
              JniHandleOwnership.DoNotTransfer)
    {
        // A non-zero handle means a Java peer is already bound, so construction stops instead of
        // creating a second Java object.
        if (Handle != IntPtr.Zero)
            return;

        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((radius == null) ? IntPtr.Zero : ((global::Java.Lang.Object)radius).Handle);
            // The Java object is allocated first, and SetHandle must bind it before
            // FinishCreateInstance runs the Java constructor on this instance with the radius
            // argument; a null radius is passed as a null Java reference.
            var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", this, __args);
        }
        finally
        {
            // Keeps the radius wrapper reachable until the JNI calls return, so its handle stays
            // valid while Java reads it.
            GC.KeepAlive(radius);
        }
    }

    public global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit Radius
    {
        // Each read fetches the radius from Java again through RadiusProxy and converts it with
        // FromNative; no managed copy is kept.
        get => RadiusProxy.FromNative();
    }

    public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy RadiusProxy
    {
        [Register("getRadius", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
        get
        {
            const string __id = "getRadius.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    [Register("toJson", "()Ljava/lang/String;", "")]
    public unsafe string ToJson()
    {
        const string __id = "toJson.()Ljava/lang/String;";
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
        // Converts the Java string to a managed string and releases the local reference; the
        // null-forgiving operator assumes Java never returns null here.
        return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
    }

    public global::Evsanix.DataCapture.Core.Area.Platform.Android.RadiusLocationSelection? Owner { get; set; }
}
