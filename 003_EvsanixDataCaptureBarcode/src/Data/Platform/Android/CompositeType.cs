/*
 * Exposes a Java enum to managed code as a sealed wrapper over Java.Lang.Enum, with three
 * constants, lookup by name and the full list of values. Every member reaches Java through the
 * shared _members table. Each local reference that Java returns is handed to a managed wrapper,
 * which takes over freeing it. Nothing is cached here, so every property read makes a fresh JNI
 * call.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Evsanix.DataCapture.Barcode.Data.Platform.Android;

/// <summary Platform="Android">
/// CSBINDGEN Fix: CompositeType.cs
/// </summary>
[Register("com/evsanix/datacapture/barcode/data/CompositeType", DoNotGenerateAcw = true)]
internal sealed class CompositeType : Java.Lang.Enum
{
    /// <summary>
    /// The lookup key joins the field name with its JNI type descriptor, and B and C follow the
    /// same pattern.
    /// </summary>
    [Register("A")]
    public static CompositeType A { get => GetObject<CompositeType>(_members.StaticFields.GetObjectValue("A.Lcom/evsanix/datacapture/barcode/data/CompositeType;").Handle, JniHandleOwnership.TransferLocalRef); }

    [Register("B")]
    public static CompositeType B { get => GetObject<CompositeType>(_members.StaticFields.GetObjectValue("B.Lcom/evsanix/datacapture/barcode/data/CompositeType;").Handle, JniHandleOwnership.TransferLocalRef); }

    [Register("C")]
    public static CompositeType C { get => GetObject<CompositeType>(_members.StaticFields.GetObjectValue("C.Lcom/evsanix/datacapture/barcode/data/CompositeType;").Handle, JniHandleOwnership.TransferLocalRef); }

    internal static IntPtr class_ref { get => _members.JniPeerType.PeerReference.Handle; }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers { get => _members; }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass { get => _members.JniPeerType.PeerReference.Handle; }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType { get => _members.ManagedPeerType; }

    /// <summary>
    /// The runtime uses this constructor to wrap an existing Java object, and transfer says whether
    /// the wrapper now owns the handle.
    /// </summary>
    internal CompositeType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    [Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/CompositeType;", "")]
    public static unsafe CompositeType ValueOf(string name)
    {
        const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/CompositeType;";
        // No wrapper owns this Java string's local reference, so the finally block deletes it even
        // when valueOf throws, as a Java enum does for a name that matches no constant.
        IntPtr native_name = JNIEnv.NewString(name);
        try
        {
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(native_name);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            return GetObject<CompositeType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(native_name);
        }
    }

    [Register("values", "()[Lcom/evsanix/datacapture/barcode/data/CompositeType;", "")]
    public static unsafe CompositeType[] Values()
    {
        const string __id = "values.()[Lcom/evsanix/datacapture/barcode/data/CompositeType;";
        var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
        // GetArray builds a managed array with one wrapper per element and releases the Java array
        // reference because TransferLocalRef is passed.
        return (CompositeType[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(CompositeType));
    }

    /// <summary>
    /// It is declared last, but as a static field initializer it is set up before any member above
    /// first reads it.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/data/CompositeType", typeof(CompositeType));
}
