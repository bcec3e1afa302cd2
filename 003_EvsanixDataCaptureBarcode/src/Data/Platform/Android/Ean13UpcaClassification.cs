/*
 * Asks Java whether a barcode wrapper holds an EAN-13 or a UPC-A code, through two entry points
 * with the same signatures. The outer class calls static Java methods. The nested Companion wraps
 * a separate Java class and calls the same-named methods on an instance of it. In both cases the
 * barcode's raw handle is the only argument, a null barcode becomes a null Java reference, and
 * GC.KeepAlive holds the managed barcode until the boolean comes back.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Evsanix.DataCapture.Barcode.Data.Platform.Android;

/// <summary Platform="Android">
/// CSBINDGEN Fix: Ean13UpcaClassification.cs
/// </summary>
[Register("com/evsanix/datacapture/barcode/data/Ean13UpcaClassification", DoNotGenerateAcw = true)]
internal sealed class Ean13UpcaClassification : Java.Lang.Object
{
    /// <summary>
    /// Raw JNI class handle, looked up through _members for code that needs the jclass directly.
    /// </summary>
    internal static IntPtr class_ref { get => _members.JniPeerType.PeerReference.Handle; }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers { get => _members; }

    /// <summary>
    /// ThresholdClass and ThresholdType tell the Java.Interop runtime which Java class and managed
    /// type these bindings were made for.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass { get => _members.JniPeerType.PeerReference.Handle; }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType { get => _members.ManagedPeerType; }

    internal Ean13UpcaClassification(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    [Register("isEan13", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Z", "")]
    public static unsafe bool IsEan13(global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy barcode)
    {
        // The id pairs the Java method name with its JNI signature, which takes one Barcode
        // argument and returns a boolean (Z).
        const string __id = "isEan13.(Lcom/evsanix/datacapture/barcode/data/Barcode;)Z";
        try
        {
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((barcode == null) ? IntPtr.Zero : barcode.Handle);
            // The Java boolean comes back directly as a bool, so there is no local reference to
            // release.
            var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            return __rm;
        }
        finally
        {
            // Without this, the barcode wrapper could be collected after its handle was read,
            // releasing the Java object while isEan13 is still running.
            GC.KeepAlive(barcode);
        }
    }

    [Register("isUpca", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Z", "")]
    public static unsafe bool IsUpca(global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy barcode)
    {
        const string __id = "isUpca.(Lcom/evsanix/datacapture/barcode/data/Barcode;)Z";
        try
        {
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((barcode == null) ? IntPtr.Zero : barcode.Handle);
            var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, __args);
            return __rm;
        }
        finally
        {
            GC.KeepAlive(barcode);
        }
    }

    private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/data/Ean13UpcaClassification", typeof(Ean13UpcaClassification));

    /// <summary>
    /// A separate Java class, registered under its own name with its own _members table, so its
    /// methods are looked up there and not on the outer class.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/data/Ean13UpcaClassification$Companion", DoNotGenerateAcw = true)]
    internal sealed class Companion : Java.Lang.Object
    {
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

        internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("isEan13", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Z", "")]
        public unsafe bool IsEan13(global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy barcode)
        {
            const string __id = "isEan13.(Lcom/evsanix/datacapture/barcode/data/Barcode;)Z";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((barcode == null) ? IntPtr.Zero : barcode.Handle);
                // Nonvirtual dispatch runs the Companion class's own isEan13 on this instance and
                // skips any override in a Java subclass.
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(barcode);
            }
        }

        [Register("isUpca", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Z", "")]
        public unsafe bool IsUpca(global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy barcode)
        {
            const string __id = "isUpca.(Lcom/evsanix/datacapture/barcode/data/Barcode;)Z";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((barcode == null) ? IntPtr.Zero : barcode.Handle);
                // Same call shape as IsEan13 above, with only the method id changed.
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(barcode);
            }
        }

        /// <summary>
        /// Keyed to the $Companion class name and not the outer class, so lookups here never
        /// resolve to the outer static methods.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/data/Ean13UpcaClassification$Companion", typeof(Ean13UpcaClassification.Companion));
    }
}
