/*
 * Wraps a Java RectangularLocationSelection so managed code can obtain one from a fixed size or
 * from one side plus an aspect ratio, read its size description back, and serialize it to JSON.
 * There is no public constructor: the three static factories call Java static methods and wrap
 * each returned reference through the handle constructor. Instance members dispatch through the
 * shared _members table by JNI signature string. Owner is a settable slot for the paired managed
 * RectangularLocationSelection.
 */
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Area.Internals;
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;
using Evsanix.DataCapture.Core.Extensions.Android;

namespace Evsanix.DataCapture.Core.Area.Platform.Android;

[global::System.Diagnostics.CodeAnalysis.SuppressMessage("ApiDesign", "RS0016:Add public types and members to the declared API", Justification = "<Pending>")]
[Register("com/evsanix/datacapture/core/area/RectangularLocationSelection", DoNotGenerateAcw = true)]
internal sealed class RectangularLocationSelectionProxy : global::Java.Lang.Object, IRectangularLocationSelection, IOwner<RectangularLocationSelection>, ILocationSelectionProxy
{
    /// <summary>
    /// Binds the Java class name to this proxy type; the instance and static signature strings
    /// below are looked up against that class.
    /// </summary>
    private static new readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/area/RectangularLocationSelection", typeof(RectangularLocationSelectionProxy));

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
    /// The runtime uses this constructor when wrapping a Java reference, including each object the
    /// static factories return, so it must stay available even though nothing here calls it
    /// directly.
    /// </summary>
    internal RectangularLocationSelectionProxy(
        IntPtr javaReference,
        JniHandleOwnership transfer)
        : base(
            javaReference,
            transfer)
    {
    }

    public global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnitAndAspect SizeWithUnitAndAspect
    {
        // Each read asks Java for the current value and converts it with FromNative; no managed
        // copy is kept.
        get => SizeWithUnitAndAspectProxy.FromNative();
    }

    public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithUnitAndAspect SizeWithUnitAndAspectProxy
    {
        [Register("getSizeWithUnitAndAspect", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnitAndAspect;", "")]
        get
        {
            const string __id = "getSizeWithUnitAndAspect.()Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnitAndAspect;";
            // Dispatches non-virtually, so RectangularLocationSelection's own
            // getSizeWithUnitAndAspect implementation runs rather than a subclass override.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithUnitAndAspect>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    [Register("toJson", "()Ljava/lang/String;", "")]
    public unsafe string ToJson()
    {
        const string __id = "toJson.()Ljava/lang/String;";
        // Converts the Java string result to a managed string and releases the local reference.
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
        return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
    }

    [Register("withHeightAndAspectRatio", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)Lcom/evsanix/datacapture/core/area/RectangularLocationSelection;", "")]
    public static unsafe RectangularLocationSelectionProxy CreateWithHeightAndAspectRatioProxy(global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy height, float widthToHeightAspectRatio)
    {
        try
        {
            // Two JNI arguments in declared order: the height reference, or a null reference when
            // height is null, and the ratio as a JNI float; this order must match the
            // "(FloatWithUnit;F)" signature.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((height == null) ? IntPtr.Zero : ((global::Java.Lang.Object)height).Handle);
            __args[1] = new JniArgumentValue(widthToHeightAspectRatio);
            var __rm = _members.StaticMethods.InvokeObjectMethod("withHeightAndAspectRatio.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)Lcom/evsanix/datacapture/core/area/RectangularLocationSelection;", __args);
            // Ownership of the returned local reference passes to the new wrapper; the
            // null-forgiving operator assumes the Java factory always returns an object.
            return global::Java.Lang.Object.GetObject<RectangularLocationSelectionProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
        finally
        {
            // Keeps the height wrapper reachable until the static call returns, so its Java handle
            // is still valid while Java reads it.
            GC.KeepAlive(height);
        }
    }

    [Register("withSize", "(Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;)Lcom/evsanix/datacapture/core/area/RectangularLocationSelection;", "")]
    public static unsafe RectangularLocationSelectionProxy CreateProxy(global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithUnit size)
    {
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null size becomes a null Java reference; how that is handled is decided by the
            // Java factory.
            __args[0] = new JniArgumentValue((size == null) ? IntPtr.Zero : ((global::Java.Lang.Object)size).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod("withSize.(Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;)Lcom/evsanix/datacapture/core/area/RectangularLocationSelection;", __args);
            return global::Java.Lang.Object.GetObject<RectangularLocationSelectionProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
        finally
        {
            GC.KeepAlive(size);
        }
    }

    [Register("withWidthAndAspectRatio", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)Lcom/evsanix/datacapture/core/area/RectangularLocationSelection;", "")]
    public static unsafe RectangularLocationSelectionProxy CreateWithWidthAndAspectRatioProxy(global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy width, float heightToWidthAspectRatio)
    {
        try
        {
            // Same argument layout as the height factory, with width in the first slot and
            // heightToWidthAspectRatio passed as the float.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((width == null) ? IntPtr.Zero : ((global::Java.Lang.Object)width).Handle);
            __args[1] = new JniArgumentValue(heightToWidthAspectRatio);
            var __rm = _members.StaticMethods.InvokeObjectMethod("withWidthAndAspectRatio.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)Lcom/evsanix/datacapture/core/area/RectangularLocationSelection;", __args);
            return global::Java.Lang.Object.GetObject<RectangularLocationSelectionProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
        finally
        {
            GC.KeepAlive(width);
        }
    }

    /// <summary>
    /// Settable slot for the managed object paired with this proxy; nothing in this class reads it.
    /// </summary>
    public global::Evsanix.DataCapture.Core.Area.Platform.Android.RectangularLocationSelection? Owner { get; set; }
}
