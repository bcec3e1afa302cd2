/*
 * Wraps a Java barcode object so managed code can read it through IBarcode. Each raw getter below
 * calls one Java method through the static _members table, passing a key made of the method name
 * and its JNI signature. The getter then turns the returned local reference into a string, array,
 * list or wrapper. The IBarcode members near the top reshape those raw values into managed types.
 * Nothing is cached, so every read crosses into Java again and builds a new result.
 */
using System.Diagnostics.CodeAnalysis;

using Android.Runtime;

using Java.Interop;
using Java.Lang;

using Evsanix.DataCapture.Barcode.Data.Internals;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Common.Internals; // IOwner
using Evsanix.DataCapture.Core.Common.Buffer;
using Evsanix.DataCapture.Core.Common.Buffer.Platform.Android;
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android; // Quadrilateral
using Evsanix.DataCapture.Core.Extensions.Android;

namespace Evsanix.DataCapture.Barcode.Data.Platform.Android;

[SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Proxy Class")]
[Register("com/evsanix/datacapture/barcode/data/Barcode", DoNotGenerateAcw = true)]
internal sealed class BarcodeProxy : Java.Lang.Object, IBarcode, IOwner<Barcode>
{
    public Barcode Owner { get; set; }

    /// <summary>
    /// Mixes the Data string with the Symbology value, so the Id depends only on those two and each
    /// read makes two Java calls. HashCode.Combine is seeded per process, so the same barcode gets
    /// a different Id in another run; the value must not be stored or sent elsewhere.
    /// </summary>
    public int Id => HashCode.Combine(Data, Symbology);

    public global::Evsanix.DataCapture.Barcode.Data.Symbology Symbology => SymbologyProxy.FromNative();

    public byte[] RawData => GetRawDataProxy();

    public byte[] CompositeRawData => GetCompositeRawDataProxy();

    /// <summary>
    /// Builds a new managed list on each read by wrapping every Java range in an EncodingRange, so
    /// changes to the returned list never reach the Java object.
    /// </summary>
    public global::System.Collections.Generic.IList<EncodingRange> EncodingRanges =>
        EncodingRangesProxy.Select(r => new EncodingRange(r)).ToList();
    
    public Core.Common.Geometry.Quadrilateral Location => LocationProxy.FromNative();

    public global::Evsanix.DataCapture.Barcode.Data.CompositeFlag CompositeFlag => CompositeFlagProxy.FromNative();

    public bool Gs1DataCarrier => IsGs1DataCarrier;

    public bool ColorInverted => IsColorInverted;

    /// <summary>
    /// Convert.ToUInt32 checks the range: a frame id of 42 becomes 42u, while a negative value from
    /// Java throws OverflowException instead of wrapping around.
    /// </summary>
    public uint FrameId => global::System.Convert.ToUInt32(FrameIdProxy);

    /// <summary>
    /// Raw JNI handle of the Java class, read from the same peer-members table that resolves every
    /// method below.
    /// </summary>
    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

    /// <summary>
    /// Both threshold members come from _members and tell the Java.Lang.Object base which Java
    /// class and managed type this binding stands for.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// This is the constructor signature the Android binding runtime uses when it wraps an existing
    /// Java object in this type. transfer says whether the wrapper takes over the handle in
    /// javaReference.
    /// </summary>
    internal BarcodeProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    [Register("getAddOnData", "()Ljava/lang/String;", "")]
    public unsafe string AddOnData
    {
        get
        {
            // _members resolves this name-plus-signature key to a method ID. TransferLocalRef
            // hands the returned local reference to GetString, which releases it after copying the
            // text, so repeated reads do not pile up local references.
            const string __id = "getAddOnData.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    [Register("getCompositeData", "()Ljava/lang/String;", "")]
    public unsafe string CompositeData
    {
        get
        {
            const string __id = "getCompositeData.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    [Register("getCompositeFlag", "()Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", "")]
    public unsafe CompositeFlag? CompositeFlagProxy
    {
        get
        {
            const string __id = "getCompositeFlag.()Lcom/evsanix/datacapture/barcode/data/CompositeFlag;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            // Unlike the string getters, this result is nullable and has no !, so a null Java flag
            // reaches the CompositeFlag property above as null.
            return GetObject<CompositeFlag>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    [Register("getData", "()Ljava/lang/String;", "")]
    public unsafe string Data
    {
        get
        {
            const string __id = "getData.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    [Register("getEncodingRanges", "()Ljava/util/List;", "")]
    public unsafe global::System.Collections.Generic.IList<EncodingRangeProxy> EncodingRangesProxy
    {
        get
        {
            const string __id = "getEncodingRanges.()Ljava/util/List;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            // Wraps the returned Java list handle in a JavaList view; EncodingRanges above then
            // copies it into managed EncodingRange values.
            return JavaList<EncodingRangeProxy>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    [Register("getFrameId", "()I", "")]
    public unsafe int FrameIdProxy
    {
        get
        {
            const string __id = "getFrameId.()I";
            // Primitive results come back as plain values, so no reference is created or needs
            // releasing; FrameId above converts this signed int.
            int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
            return __rm;
        }
    }

    [Register("isColorInverted", "()Z", "")]
    public unsafe bool IsColorInverted
    {
        get
        {
            const string __id = "isColorInverted.()Z";
            bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
            return __rm;
        }
    }

    [Register("isGs1DataCarrier", "()Z", "")]
    public unsafe bool IsGs1DataCarrier
    {
        get
        {
            const string __id = "isGs1DataCarrier.()Z";
            bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
            return __rm;
        }
    }

    [Register("isStructuredAppend", "()Z", "")]
    public unsafe bool IsStructuredAppend
    {
        get
        {
            const string __id = "isStructuredAppend.()Z";
            bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
            return __rm;
        }
    }

    [Register("getLocation", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "")]
    public unsafe QuadrilateralProxy LocationProxy
    {
        get
        {
            const string __id = "getLocation.()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            // GetObject takes over the local reference and builds the location wrapper, which the
            // Location property converts to the shared geometry type.
            return GetObject<QuadrilateralProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    [Register("getStructuredAppendData", "()Lcom/evsanix/datacapture/barcode/data/StructuredAppendData;", "")]
    public unsafe StructuredAppendData? StructuredAppendData
    {
        get
        {
            const string __id = "getStructuredAppendData.()Lcom/evsanix/datacapture/barcode/data/StructuredAppendData;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            // Nullable: if Java returns null, GetObject yields null rather than an empty wrapper.
            return GetObject<StructuredAppendData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    [Register("getSymbolCount", "()I", "")]
    public unsafe int SymbolCount
    {
        get
        {
            const string __id = "getSymbolCount.()I";
            int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
            return __rm;
        }
    }

    [Register("getSymbology", "()Lcom/evsanix/datacapture/barcode/data/Symbology;", "")]
    public unsafe Symbology SymbologyProxy
    {
        get
        {
            const string __id = "getSymbology.()Lcom/evsanix/datacapture/barcode/data/Symbology;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return GetObject<Symbology>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    [Register("getCompositeRawData", "()[B", "")]
    public unsafe byte[] GetCompositeRawDataProxy()
    {
        const string __id = "getCompositeRawData.()[B";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
        // GetArray copies the Java byte[] into a new managed array and releases the local
        // reference. RawData and CompositeRawData call these methods on each read, so every read
        // makes a fresh copy.
        return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
    }

    [Register("getRawData", "()[B", "")]
    public unsafe byte[] GetRawDataProxy()
    {
        const string __id = "getRawData.()[B";
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
        return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
    }

    [Register("get_pixelsPerElement", "()F", "")]
    public unsafe float Get_pixelsPerElement()
    {
        const string __id = "get_pixelsPerElement.()F";
        float __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod(__id, this, null);
        return __rm;
    }

    [Register("toJson", "()Ljava/lang/String;", "")]
    public unsafe string ToJson()
    {
        const string __id = "toJson.()Ljava/lang/String;";
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
        return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
    }

    /// <summary>
    /// Static table built once per type that binds the Java class name to this managed type. It
    /// resolves and caches the method IDs for every key used above.
    /// </summary>
    private static readonly JniPeerMembers _members =
        new XAPeerMembers("com/evsanix/datacapture/barcode/data/Barcode", typeof(BarcodeProxy));
}
