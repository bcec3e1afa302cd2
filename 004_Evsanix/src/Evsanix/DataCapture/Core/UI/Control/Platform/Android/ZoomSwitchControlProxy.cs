/*
 * Wraps the Java ZoomSwitchControl so managed code can create one and read or replace its four
 * button images. Construction creates the Java control with a context, using the application
 * context by default, and adopts the new object's handle. Each image property forwards to a Java
 * getter or setter by name and signature, converting between Bitmap wrappers and JNI handles.
 * Owner links the proxy back to its managed ZoomSwitchControl.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Control.Internals;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Control.Platform.Android
{
    /// <summary>
    /// Binding of the Java ZoomSwitchControl, made with the application context like the torch
    /// switch.
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/control/ZoomSwitchControl", DoNotGenerateAcw = true)]
    public sealed class ZoomSwitchControlProxy : Java.Lang.Object, IZoomSwitchControl, IOwner<ZoomSwitchControl>, IControlProxy
    {
        /// <summary>
        /// Shared JNI lookup table for the Java ZoomSwitchControl class; every constructor and
        /// property call below goes through it.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/ui/control/ZoomSwitchControl", typeof(ZoomSwitchControlProxy));

        /// <summary>
        /// Back-reference to the managed ZoomSwitchControl; nothing in this class sets or reads it.
        /// </summary>
        public ZoomSwitchControl Owner { get; set; }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
        /// of it.
        /// </summary>
        internal ZoomSwitchControlProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Passes the process-wide application context, so callers need no context of their own.
        /// </summary>
        public ZoomSwitchControlProxy() : this(global::Android.App.Application.Context)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe ZoomSwitchControlProxy(global::Android.Content.Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer is already bound to this instance, so
            // construction stops here and no second control is made.
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null context is passed to Java as a null reference rather than being rejected
                // here.
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                // These three steps run in this order: create the Java object, adopt the returned
                // local reference as this wrapper's handle, then finish construction with the same
                // signature and arguments.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, __args);
            }
            finally
            {
                // Keeps the context wrapper reachable until the Java call has used its raw handle.
                GC.KeepAlive(context);
            }
        }

        public unsafe Bitmap ZoomedOutImage
        {
            // Each read calls the Java getter and wraps the returned local reference as a Bitmap;
            // a null Java result gives a null Bitmap.
            [Register("getZoomedOutImage", "()Landroid/graphics/Bitmap;", "")]
            get => GetObject<Bitmap>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getZoomedOutImage.()Landroid/graphics/Bitmap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setZoomedOutImage", "(Landroid/graphics/Bitmap;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // Setting null passes a null reference, which clears the image on the Java
                    // side only as far as the Java setter allows null.
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    // A non-virtual call runs exactly this class's Java setter and bypasses any
                    // Java subclass override.
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setZoomedOutImage.(Landroid/graphics/Bitmap;)V", this, __args);
                }
                finally
                {
                    // Keeps the Bitmap wrapper reachable until the Java call has finished with its
                    // handle.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Same getter and setter pattern as ZoomedOutImage, for the pressed image in the
        /// zoomed-out state.
        /// </summary>
        public unsafe Bitmap ZoomedOutPressedImage
        {
            [Register("getZoomedOutPressedImage", "()Landroid/graphics/Bitmap;", "")]
            get => GetObject<Bitmap>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getZoomedOutPressedImage.()Landroid/graphics/Bitmap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setZoomedOutPressedImage", "(Landroid/graphics/Bitmap;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setZoomedOutPressedImage.(Landroid/graphics/Bitmap;)V", this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Same pattern, for the image shown in the zoomed-in state.
        /// </summary>
        public unsafe Bitmap ZoomedInImage
        {
            [Register("getZoomedInImage", "()Landroid/graphics/Bitmap;", "")]
            get => GetObject<Bitmap>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getZoomedInImage.()Landroid/graphics/Bitmap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setZoomedInImage", "(Landroid/graphics/Bitmap;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setZoomedInImage.(Landroid/graphics/Bitmap;)V", this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Same pattern, for the pressed image in the zoomed-in state.
        /// </summary>
        public unsafe Bitmap ZoomedInPressedImage
        {
            [Register("getZoomedInPressedImage", "()Landroid/graphics/Bitmap;", "")]
            get => GetObject<Bitmap>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getZoomedInPressedImage.()Landroid/graphics/Bitmap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setZoomedInPressedImage", "(Landroid/graphics/Bitmap;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setZoomedInPressedImage.(Landroid/graphics/Bitmap;)V", this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }
    }
}
