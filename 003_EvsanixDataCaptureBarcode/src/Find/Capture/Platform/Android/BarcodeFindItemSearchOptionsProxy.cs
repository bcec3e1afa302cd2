/*
 * Binds a managed peer to a Java search-options object, built from barcode data given either as
 * bytes or as a string, optionally with a brush. Each constructor turns the data into a JNI local
 * reference, creates the Java instance with the same Start, SetHandle and Finish sequence, and
 * then releases that reference in a finally block. The getters read back the string data, the raw
 * bytes and the brush through nonvirtual JNI calls. Owner links back to the managed options
 * wrapper that uses this peer.
 */
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Find.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android;

[Register("com/evsanix/datacapture/barcode/find/capture/BarcodeFindItemSearchOptions", DoNotGenerateAcw = true)]
internal sealed class BarcodeFindItemSearchOptionsProxy : Java.Lang.Object, IBarcodeFindItemSearchOptions, IOwner<BarcodeFindItemSearchOptions>
{
    /// <summary>
    /// Static JNI member table. Constructors and getters look up Java members through it by
    /// signature.
    /// </summary>
    private static readonly JniPeerMembers members = new XAPeerMembers("com/evsanix/datacapture/barcode/find/capture/BarcodeFindItemSearchOptions", typeof(BarcodeFindItemSearchOptionsProxy));

    public BarcodeFindItemSearchOptions? Owner { get; set; }

    internal static nint class_ref => members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => members;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override nint ThresholdClass => members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType => members.ManagedPeerType;

    /// <summary>
    /// Wraps an existing Java reference. The transfer value decides whether this peer owns the
    /// handle.
    /// </summary>
    internal BarcodeFindItemSearchOptionsProxy(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    [Register(".ctor", "([B)V", "")]
    public unsafe BarcodeFindItemSearchOptionsProxy(byte[]? barcodeData)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // If a Java instance is already attached, the constructor returns without creating
        // another.
        if (Handle != IntPtr.Zero)
        {
            return;
        }

        const string signature = "([B)V";
        // NewArray copies the managed bytes into a new Java byte array held by a local reference.
        nint dataHandle = JNIEnv.NewArray(barcodeData);
        try
        {
            JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
            arguments[0] = new JniArgumentValue(dataHandle);
            JniObjectReference reference = members.InstanceMethods.StartCreateInstance(signature, GetType(), arguments);
            // SetHandle comes before FinishCreateInstance so the peer is registered while the Java
            // constructor completes. It takes over the local reference.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            members.InstanceMethods.FinishCreateInstance(signature, this, arguments);
        }
        finally
        {
            // Cleanup runs only for non-null data, the only case where a Java array was allocated.
            if (barcodeData != null)
            {
                // Copies the Java array back into the managed array, so any change made on the
                // Java side during construction is visible to the caller. The local reference is
                // then released so it does not pile up in the JNI frame.
                JNIEnv.CopyArray(dataHandle, barcodeData);
                JNIEnv.DeleteLocalRef(dataHandle);
            }
            // Keeps the managed array reachable until the JNI work on its copy is done.
            GC.KeepAlive(barcodeData);
        }
    }

    [Register(".ctor", "([BLcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
    public unsafe BarcodeFindItemSearchOptionsProxy(byte[]? barcodeData, BrushProxy? brush)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (Handle != IntPtr.Zero)
        {
            return;
        }

        const string signature = "([BLcom/evsanix/datacapture/core/ui/style/Brush;)V";
        nint dataHandle = JNIEnv.NewArray(barcodeData);
        try
        {
            JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
            arguments[0] = new JniArgumentValue(dataHandle);
            // The cast to Java.Lang.Object reads the peer's JNI handle. A null brush becomes a
            // null Java reference.
            arguments[1] = new JniArgumentValue(brush == null ? IntPtr.Zero : ((Java.Lang.Object)brush).Handle);
            JniObjectReference reference = members.InstanceMethods.StartCreateInstance(signature, GetType(), arguments);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            members.InstanceMethods.FinishCreateInstance(signature, this, arguments);
        }
        finally
        {
            if (barcodeData != null)
            {
                JNIEnv.CopyArray(dataHandle, barcodeData);
                JNIEnv.DeleteLocalRef(dataHandle);
            }
            GC.KeepAlive(barcodeData);
            // Keeps the brush peer alive until the Java constructor has used its handle.
            GC.KeepAlive(brush);
        }
    }

    [Register(".ctor", "(Ljava/lang/String;)V", "")]
    public unsafe BarcodeFindItemSearchOptionsProxy(string? barcodeData)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (Handle != IntPtr.Zero)
        {
            return;
        }

        const string signature = "(Ljava/lang/String;)V";
        // NewString creates a Java string local reference from the managed string.
        nint dataHandle = JNIEnv.NewString(barcodeData);
        try
        {
            JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
            arguments[0] = new JniArgumentValue(dataHandle);
            JniObjectReference reference = members.InstanceMethods.StartCreateInstance(signature, GetType(), arguments);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            members.InstanceMethods.FinishCreateInstance(signature, this, arguments);
        }
        finally
        {
            // The string reference is released whether creation succeeded or threw. No copy back
            // is needed because strings are immutable.
            JNIEnv.DeleteLocalRef(dataHandle);
        }
    }

    [Register(".ctor", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
    public unsafe BarcodeFindItemSearchOptionsProxy(string? barcodeData, BrushProxy? brush)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (Handle != IntPtr.Zero)
        {
            return;
        }

        const string signature = "(Ljava/lang/String;Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
        nint dataHandle = JNIEnv.NewString(barcodeData);
        try
        {
            JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
            arguments[0] = new JniArgumentValue(dataHandle);
            arguments[1] = new JniArgumentValue(brush == null ? IntPtr.Zero : ((Java.Lang.Object)brush).Handle);
            JniObjectReference reference = members.InstanceMethods.StartCreateInstance(signature, GetType(), arguments);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            members.InstanceMethods.FinishCreateInstance(signature, this, arguments);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(dataHandle);
            // The brush is kept alive just as in the byte-array overload.
            GC.KeepAlive(brush);
        }
    }

    public unsafe string? BarcodeData
    {
        [Register("getBarcodeData", "()Ljava/lang/String;", "")]
        get
        {
            JniObjectReference reference = members.InstanceMethods.InvokeNonvirtualObjectMethod("getBarcodeData.()Ljava/lang/String;", this, null);
            // GetString converts the returned Java string and releases the local reference. A Java
            // null gives null.
            return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    public unsafe BrushProxy? Brush
    {
        [Register("getBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
        get
        {
            JniObjectReference reference = members.InstanceMethods.InvokeNonvirtualObjectMethod("getBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;", this, null);
            // Wraps the returned brush reference as a BrushProxy, or null when there is no brush.
            return Java.Lang.Object.GetObject<BrushProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    [Register("getBarcodeRawData", "()[B", "")]
    public unsafe byte[]? GetBarcodeRawData()
    {
        JniObjectReference reference = members.InstanceMethods.InvokeNonvirtualObjectMethod("getBarcodeRawData.()[B", this, null);
        // GetArray copies the Java byte array into a new managed array, returned as Array and cast
        // to byte[].
        return (byte[]?)JNIEnv.GetArray(reference.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
    }
}
