/*
 * Wraps a Java highlight-style response for the barcode pick view and builds its Java peer through
 * JNI. The static CreateProxy factories take the managed Brush and BarcodePickStatusIconStyle,
 * pass their Implementation proxies to the matching constructor, and return the new wrapper. Each
 * constructor runs the same steps: return early if a handle is already set, pack argument handles
 * in the Java signature's order, create the Java instance, bind its handle, finish construction,
 * then keep the managed arguments alive. Every constructor and override shares one static _members
 * for class and constructor lookup, and Owner holds the managed object this wrapper belongs to.
 */
using System;

using Android.Graphics;

using Java.Interop;

using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android;
using Evsanix.DataCapture.Common;

using BrushProxy = Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy;

namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    /// <summary>
    /// DoNotGenerateAcw = true binds this type to the existing Java class named here instead of
    /// generating a Java callable wrapper for it.
    /// </summary>
    [Android.Runtime.Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleResponse", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickViewHighlightStyleResponseProxy :
        Java.Lang.Object, IBarcodePickViewHighlightStyleResponse, Common.Internals.IOwner<BarcodePickViewHighlightStyleResponse>
    {
        /// <summary>
        /// Single peer-members instance that resolves the Java class and looks up each constructor
        /// by its JNI signature.
        /// </summary>
        private static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers(
            "com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleResponse",
            typeof(BarcodePickViewHighlightStyleResponseProxy));

        /// <summary>
        /// Satisfies IOwner so the proxy can point back to its managed counterpart; nothing in this
        /// class assigns it.
        /// </summary>
        public BarcodePickViewHighlightStyleResponse Owner { get; set; }

        /// <summary>
        /// Raw JNI handle of the bound Java class, taken from the same _members as the overrides
        /// below.
        /// </summary>
        internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Threshold class and type both come from _members, so the base object's checks compare
        /// against this bound Java class and managed type.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java reference; transfer tells the base class whether it takes over
        /// that JNI reference.
        /// </summary>
        internal BarcodePickViewHighlightStyleResponseProxy(nint javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds a Java object with one brush, a bitmap icon and a status icon style. The base
        /// call gets a zero handle with DoNotTransfer, so the object starts unbound and this body
        /// creates the Java side.
        /// </summary>
        [Android.Runtime.Register(".ctor", "(Lcom/evsanix/datacapture/core/ui/style/Brush;Landroid/graphics/Bitmap;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle;)V", "")]
        public unsafe BarcodePickViewHighlightStyleResponseProxy(
            BrushProxy brush,
            Bitmap? icon,
            BarcodePickStatusIconStyleProxy statusIconStyle)
            : base(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set before the body runs means a Java peer exists, so creating a
            // second object is skipped.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // Must match the Java constructor exactly; the argument slots below follow this
            // parameter order.
            const string signature = "(Lcom/evsanix/datacapture/core/ui/style/Brush;Landroid/graphics/Bitmap;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle;)V";
            try
            {
                // One stack slot per parameter in the signature: brush, icon, status icon style.
                JniArgumentValue* arguments = stackalloc JniArgumentValue[3];
                // A null managed argument becomes IntPtr.Zero, which JNI passes as a null Java
                // reference instead of throwing here.
                arguments[0] = new JniArgumentValue(brush?.Handle ?? IntPtr.Zero);
                arguments[1] = new JniArgumentValue(icon?.Handle ?? IntPtr.Zero);
                arguments[2] = new JniArgumentValue(statusIconStyle?.Handle ?? IntPtr.Zero);
                // The local reference from StartCreateInstance is handed to this object with
                // TransferLocalRef, so this wrapper owns it; FinishCreateInstance then runs with
                // the handle already bound.
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), arguments);
                SetHandle(reference.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, arguments);
            }
            finally
            {
                // Keeps each wrapper reachable until the JNI calls return, so the raw handles
                // copied into arguments stay valid.
                GC.KeepAlive(brush);
                GC.KeepAlive(icon);
                GC.KeepAlive(statusIconStyle);
            }
        }

        /// <summary>
        /// Overload with separate brushes and bitmaps for the normal and selected states.
        /// </summary>
        [Android.Runtime.Register(".ctor", "(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/core/ui/style/Brush;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle;)V", "")]
        public unsafe BarcodePickViewHighlightStyleResponseProxy(
            BrushProxy brush,
            BrushProxy selectedBrush,
            Bitmap? icon,
            Bitmap? selectedIcon,
            BarcodePickStatusIconStyleProxy statusIconStyle)
            : base(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            const string signature = "(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/core/ui/style/Brush;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle;)V";
            try
            {
                // Five slots in signature order: brush, selectedBrush, icon, selectedIcon,
                // statusIconStyle.
                JniArgumentValue* arguments = stackalloc JniArgumentValue[5];
                arguments[0] = new JniArgumentValue(brush?.Handle ?? IntPtr.Zero);
                arguments[1] = new JniArgumentValue(selectedBrush?.Handle ?? IntPtr.Zero);
                arguments[2] = new JniArgumentValue(icon?.Handle ?? IntPtr.Zero);
                arguments[3] = new JniArgumentValue(selectedIcon?.Handle ?? IntPtr.Zero);
                arguments[4] = new JniArgumentValue(statusIconStyle?.Handle ?? IntPtr.Zero);
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), arguments);
                SetHandle(reference.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, arguments);
            }
            finally
            {
                GC.KeepAlive(brush);
                GC.KeepAlive(selectedBrush);
                GC.KeepAlive(icon);
                GC.KeepAlive(selectedIcon);
                GC.KeepAlive(statusIconStyle);
            }
        }

        /// <summary>
        /// Overload that takes icons as Android resource ids instead of bitmaps.
        /// </summary>
        [Android.Runtime.Register(".ctor", "(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/core/ui/style/Brush;IILcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle;)V", "")]
        public unsafe BarcodePickViewHighlightStyleResponseProxy(
            BrushProxy brush,
            BrushProxy selectedBrush,
            int iconResource,
            int selectedIconResource,
            BarcodePickStatusIconStyleProxy statusIconStyle)
            : base(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            const string signature = "(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/core/ui/style/Brush;IILcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle;)V";
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[5];
                arguments[0] = new JniArgumentValue(brush?.Handle ?? IntPtr.Zero);
                arguments[1] = new JniArgumentValue(selectedBrush?.Handle ?? IntPtr.Zero);
                // The ids are copied as plain JNI int values, so they need no null handling.
                arguments[2] = new JniArgumentValue(iconResource);
                arguments[3] = new JniArgumentValue(selectedIconResource);
                arguments[4] = new JniArgumentValue(statusIconStyle?.Handle ?? IntPtr.Zero);
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), arguments);
                SetHandle(reference.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, arguments);
            }
            finally
            {
                // Only the reference arguments need KeepAlive; the two int ids were copied into
                // arguments by value.
                GC.KeepAlive(brush);
                GC.KeepAlive(selectedBrush);
                GC.KeepAlive(statusIconStyle);
            }
        }

        /// <summary>
        /// Single-brush overload taking the icon as a resource id, with three slots: brush, id,
        /// status icon style.
        /// </summary>
        [Android.Runtime.Register(".ctor", "(Lcom/evsanix/datacapture/core/ui/style/Brush;ILcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle;)V", "")]
        public unsafe BarcodePickViewHighlightStyleResponseProxy(
            BrushProxy brush,
            int iconResource,
            BarcodePickStatusIconStyleProxy statusIconStyle)
            : base(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            const string signature = "(Lcom/evsanix/datacapture/core/ui/style/Brush;ILcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle;)V";
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[3];
                arguments[0] = new JniArgumentValue(brush?.Handle ?? IntPtr.Zero);
                arguments[1] = new JniArgumentValue(iconResource);
                arguments[2] = new JniArgumentValue(statusIconStyle?.Handle ?? IntPtr.Zero);
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), arguments);
                SetHandle(reference.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, arguments);
            }
            finally
            {
                GC.KeepAlive(brush);
                GC.KeepAlive(statusIconStyle);
            }
        }

        /// <summary>
        /// Unwraps the managed types to their proxies. The as cast yields null when Implementation
        /// is null or not the expected proxy type. For example, a null brush gives
        /// brush?.Implementation null, and slot 0 then carries IntPtr.Zero.
        /// </summary>
        public static BarcodePickViewHighlightStyleResponseProxy CreateProxy(
            Core.UI.Style.Brush brush,
            Bitmap? icon,
            BarcodePickStatusIconStyle statusIconStyle)
        {
            return new BarcodePickViewHighlightStyleResponseProxy(
                brush?.Implementation as BrushProxy,
                icon,
                statusIconStyle?.Implementation as BarcodePickStatusIconStyleProxy
            );
        }

        /// <summary>
        /// Same unwrapping as the bitmap factory, passing the icon resource id through unchanged.
        /// </summary>
        public static BarcodePickViewHighlightStyleResponseProxy CreateProxy(
            Core.UI.Style.Brush brush,
            int iconResource,
            BarcodePickStatusIconStyle statusIconStyle)
        {
            return new BarcodePickViewHighlightStyleResponseProxy(
                brush?.Implementation as BrushProxy,
                iconResource,
                statusIconStyle?.Implementation as BarcodePickStatusIconStyleProxy
            );
        }

        /// <summary>
        /// Both brushes are unwrapped independently, so either one can reach the Java side as a
        /// null reference.
        /// </summary>
        public static BarcodePickViewHighlightStyleResponseProxy CreateProxy(
            Core.UI.Style.Brush brush,
            Core.UI.Style.Brush selectedBrush,
            Bitmap? icon,
            Bitmap? selectedIcon,
            BarcodePickStatusIconStyle statusIconStyle)
        {
            return new BarcodePickViewHighlightStyleResponseProxy(
                brush?.Implementation as BrushProxy,
                selectedBrush?.Implementation as BrushProxy,
                icon,
                selectedIcon,
                statusIconStyle?.Implementation as BarcodePickStatusIconStyleProxy
            );
        }

        /// <summary>
        /// Selected-state variant with resource ids; the brush and status-style unwrapping matches
        /// the other factories.
        /// </summary>
        public static BarcodePickViewHighlightStyleResponseProxy CreateProxy(
            Core.UI.Style.Brush brush,
            Core.UI.Style.Brush selectedBrush,
            int iconResource,
            int selectedIconResource,
            BarcodePickStatusIconStyle statusIconStyle)
        {
            return new BarcodePickViewHighlightStyleResponseProxy(
                brush?.Implementation as BrushProxy,
                selectedBrush?.Implementation as BrushProxy,
                iconResource,
                selectedIconResource,
                statusIconStyle?.Implementation as BarcodePickStatusIconStyleProxy
            );
        }
    }
}
