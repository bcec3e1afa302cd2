/*
 * Binds the Java rectangle highlight class to a managed peer that also implements the managed
 * rectangle highlight interface. Construction calls the Java constructor with a context and a
 * barcode. The barcode, brush and icon are read and written through JNI calls to the native
 * getters and setters. The managed Barcode, Brush and Icon properties wrap or unwrap those native
 * objects. Brush and icon wrappers are kept in fields, so reads return the managed object that was
 * last set.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Evsanix.DataCapture.Barcode.Check.UI.Highlight.Internals;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Icon;
using Evsanix.DataCapture.Core.UI.Icon.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;
using Android.Runtime;
using Java.Interop;

#nullable enable
namespace Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android
{
    using Barcode = Evsanix.DataCapture.Barcode.Data.Barcode;

    [Register("com/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckRectangleHighlight", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCheckRectangleHighlightProxy : Java.Lang.Object, IBarcodeCheckRectangleHighlight, IOwner<BarcodeCheckRectangleHighlight>, IBarcodeCheckHighlightProxy
    {
        /// <summary>
        /// Managed wrapper for the native brush. It is created on the first read of Brush or
        /// replaced by Brush's setter.
        /// </summary>
        private Brush? brush;
        /// <summary>
        /// Last icon assigned through Icon. It starts null and is never filled from the native
        /// getIcon result.
        /// </summary>
        private EvsanixIcon? icon;

        #region IOwner

        /// <summary>
        /// Not assigned anywhere in this class.
        /// </summary>
        public BarcodeCheckRectangleHighlight Owner { get; set; }

        /// <summary>
        /// Uses the application context rather than a caller's context. The cast throws
        /// InvalidCastException if the barcode's implementation is not a BarcodeProxy.
        /// </summary>
        public static BarcodeCheckRectangleHighlightProxy CreateProxy(Barcode barcode) =>
            new BarcodeCheckRectangleHighlightProxy(
                global::Android.App.Application.Context,
                (BarcodeProxy)barcode.Implementation);

        #endregion IOwner

        /// <summary>
        /// Each read makes a fresh native getBarcode call and builds a new managed Barcode around
        /// it, so two reads give two distinct wrapper objects.
        /// </summary>
        public Barcode Barcode =>
            new Barcode(BarcodeProxy);

        public Brush Brush
        {
            // Once cached, the wrapper is returned without asking the native side again, so only
            // assignments through this setter change what the getter returns.
            get => brush ??= new Brush(BrushProxy);
            set
            {
                // The native setter runs before the cached wrapper is replaced. If this line
                // throws, either because value is null or because its implementation is not a
                // BrushProxy, the cached brush stays unchanged.
                BrushProxy = (BrushProxy)value.Implementation;
                brush = value;
            }
        }

        public EvsanixIcon? Icon
        {
            get => icon;
            set
            {
                // A null icon, or one whose implementation is not an EvsanixIconProxy, passes a
                // null handle to the native setter, which clears the icon there.
                IconProxy = (value?.Implementation as EvsanixIconProxy)!;
                icon = value;
            }
        }

        /// <summary>
        /// Member table for the Java class, shared by every instance. All JNI constructor and
        /// method lookups below go through it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckRectangleHighlight", typeof(BarcodeCheckRectangleHighlightProxy));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used when the runtime wraps an existing Java object. The transfer argument says whether
        /// this peer takes over the JNI reference.
        /// </summary>
        internal BarcodeCheckRectangleHighlightProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;)V", "")]
        public unsafe BarcodeCheckRectangleHighlightProxy(global::Android.Content.Context? context, BarcodeProxy? barcode)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;)V";

            // If a handle is already set, a Java object already exists for this peer and the Java
            // constructor call is skipped.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // A null context or barcode is passed to Java as a null reference rather than
                // rejected here.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(barcode == null ? IntPtr.Zero : barcode.Handle);
                // Creation follows the JNI helpers' start, SetHandle, finish order.
                // TransferLocalRef hands the new object's local reference to this peer before the
                // finish step runs.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps both managed arguments reachable until the JNI call has finished with
                // their handles.
                GC.KeepAlive(context);
                GC.KeepAlive(barcode);
            }
        }

        public unsafe BarcodeProxy BarcodeProxy
        {
            [Register("getBarcode", "()Lcom/evsanix/datacapture/barcode/data/Barcode;", "")]
            get
            {
                const string __id = "getBarcode.()Lcom/evsanix/datacapture/barcode/data/Barcode;";
                // A non-virtual call reaches this Java class's own getBarcode. TransferLocalRef
                // lets the returned wrapper take over the local reference.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return Java.Lang.Object.GetObject<BarcodeProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        public unsafe BrushProxy BrushProxy
        {
            [Register("getBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get
            {
                const string __id = "getBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return Java.Lang.Object.GetObject<BrushProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register("setBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
            set
            {
                const string __id = "setBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null value is passed as a null reference, which clears the brush on the
                    // Java side.
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe EvsanixIconProxy IconProxy
        {
            [Register("getIcon", "()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;", "")]
            get
            {
                const string __id = "getIcon.()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return Java.Lang.Object.GetObject<EvsanixIconProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register("setIcon", "(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;)V", "")]
            set
            {
                const string __id = "setIcon.(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }
    }
}
#nullable disable
