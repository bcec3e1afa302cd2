/*
 * Wraps a Java barcode that carries only a location and a frame number, exposing them through
 * ILocalizedOnlyBarcode. The raw getters call Java through the static _members table. The two
 * members at the top convert those results into the shared quadrilateral type and an unsigned
 * frame id. Nothing is cached, so every read calls into Java again.
 */
using System.ComponentModel;
using System.Diagnostics;

using Android.Runtime;

using Java.Interop;
using Java.Lang;

using Evsanix.DataCapture.Barcode.Data.Internals;
using Evsanix.DataCapture.Common.Internals; // IOwner
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android; // Quadrilateral
using Evsanix.DataCapture.Core.Extensions.Android;

namespace Evsanix.DataCapture.Barcode.Data.Platform.Android;

[global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/data/LocalizedOnlyBarcode", DoNotGenerateAcw=true)]
internal sealed class LocalizedOnlyBarcodeProxy : Java.Lang.Object, ILocalizedOnlyBarcode, IOwner<LocalizedOnlyBarcode>
{
    /// <summary>
    /// Holds the paired managed wrapper; it has no initializer and stays null until set from
    /// outside.
    /// </summary>
    public LocalizedOnlyBarcode Owner { get; set; }

    public Core.Common.Geometry.Quadrilateral Location => LocationProxy.FromNative();

    /// <summary>
    /// A negative frame id from Java makes Convert.ToUInt32 throw OverflowException; 7 becomes 7u.
    /// </summary>
    public uint FrameId => global::System.Convert.ToUInt32(FrameIdProxy);

    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// This constructor is used by the binding runtime to wrap an existing Java object, with
    /// transfer deciding who owns the handle.
    /// </summary>
    internal LocalizedOnlyBarcodeProxy(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    [Register("getFrameId", "()I", "")]
    public unsafe int FrameIdProxy
    {
        get
        {
            const string __id = "getFrameId.()I";
            // Returned as a plain int, so no JNI reference is created or released here.
            int __rm = _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
            return __rm;
        }
    }

    [Register("getLocation", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "")]
    public unsafe QuadrilateralProxy LocationProxy
    {
        get
        {
            const string __id = "getLocation.()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            // TransferLocalRef lets GetObject take over and release the returned local reference.
            return GetObject<QuadrilateralProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    [Register("toJson", "()Ljava/lang/String;", "")]
    public unsafe string ToJson()
    {
        const string __id = "toJson.()Ljava/lang/String;";
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
        return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
    }

    /// <summary>
    /// Built once per type, this binds the Java class name to this managed type and resolves the
    /// method keys used by the getters.
    /// </summary>
    private static readonly JniPeerMembers _members =
        new XAPeerMembers("com/evsanix/datacapture/barcode/data/LocalizedOnlyBarcode", typeof(LocalizedOnlyBarcodeProxy));
}
