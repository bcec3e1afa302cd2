/*
 * Wraps a Java overlay object for barcode batch tracking so managed code can read and change it
 * through JNI. The static CreateProxy and FromJson methods build the Java overlay and return its
 * managed peer. The instance members pass each get, set and call to the matching Java method
 * through the cached _members table. The managed Brush and listener objects are kept in fields
 * beside their Java counterparts, so the getters return the same managed objects that callers set.
 * Owner should be assigned before Listener, because the listener redirector takes the Owner value
 * that is current when Listener is set.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay;
using Evsanix.DataCapture.Barcode.Batch.Capture;
using Evsanix.DataCapture.Barcode.Batch.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Internals;
using Evsanix.DataCapture.Barcode.Batch.UI.Overlay;
using Evsanix.DataCapture.Barcode.Batch.Data;
using Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style.Internals;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI;

namespace Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android
{
    /// <summary>
    /// DoNotGenerateAcw stops the build from emitting a Java callable wrapper, because the Java
    /// class named in Register already exists and this type only binds to it.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlay", DoNotGenerateAcw = true)]
    internal sealed class BarcodeBatchBasicOverlayProxy : global::Java.Lang.Object, IBarcodeBatchBasicOverlay, IOwner<BarcodeBatchBasicOverlay>, IDataCaptureOverlayProxy
    {
        /// <summary>
        /// Resolves and caches the JNI method IDs for the Java class. Every call below looks up its
        /// member by a "name.signature" string, so each string must match the Java declaration
        /// exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlay", typeof(BarcodeBatchBasicOverlayProxy));

        // From IOwner<BarcodeBatchBasicOverlay>
        public BarcodeBatchBasicOverlay Owner { get; set; } = null!;

        /// <summary>
        /// Holds the managed Brush that was last set or that CreateProxy created. It stays unset
        /// when the Java overlay had no brush at creation and none has been set since.
        /// </summary>
        Brush brush = null!;

        /// <summary>
        /// Holds the caller's listener exactly as given. The Java side holds a redirector instead,
        /// so the getter returns this field and does not read from Java.
        /// </summary>
        IBarcodeBatchBasicOverlayListener listener;

        // From IBarcodeBatchBasicOverlay
        public IBarcodeBatchBasicOverlayListener Listener
        {
            get => listener;
            set
            {
                    // A non-null listener is wrapped in a redirector built with the current Owner,
                    // and that redirector, not the caller's object, is handed to Java. A null
                    // value clears both the Java listener and this field.
                    if (value != null)
                    {
                        ListenerProxy = new BarcodeBatchBasicOverlayListenerRedirector(value, Owner);
                        listener = value;
                    }
                    else
                    {
                        ListenerProxy = null;
                        listener = null;
                    }
            }
        }

        // From IBarcodeBatchBasicOverlay
        public Brush Brush
        {
            get => brush;
            set
            {
                // Java receives the brush's BrushProxy. If value is null, or its Implementation is
                // some other type, Java gets null while the field below still keeps value.
                BrushProxy = value?.Implementation as BrushProxy;
                brush = value;
            }
        }

        /// <summary>
        /// Reads the style from Java on every access and converts it to the managed style type.
        /// </summary>
        public global::Evsanix.DataCapture.Barcode.Batch.UI.Overlay.BarcodeBatchBasicOverlayStyle Style => StyleProxy.FromNative();

#pragma warning disable CS8765
        public static BarcodeBatchBasicOverlayProxy CreateProxy(BarcodeBatch barcodeBatch, DataCaptureView view, global::Evsanix.DataCapture.Barcode.Batch.UI.Overlay.BarcodeBatchBasicOverlayStyle? style)
        {
            // With no style, the two-argument Java factory is used; otherwise the managed style is
            // first turned into the Java enum constant. The cast of barcodeBatch.Implementation
            // throws InvalidCastException when it is not a BarcodeBatchProxy.
            var overlayProxy = style == null ? CreateProxy((BarcodeBatchProxy)barcodeBatch.Implementation, view) : CreateProxy((BarcodeBatchProxy)barcodeBatch.Implementation, view, style.Value.ToNative());

            // If the new Java overlay already has a brush, it is wrapped here so that the Brush
            // getter returns it. Without this step the brush field would stay unset after
            // creation.
            if (overlayProxy.BrushProxy != null)
            {
                overlayProxy.brush = new Brush(overlayProxy.BrushProxy);
            }

            return overlayProxy;
        }
#pragma warning restore

        // From IBarcodeBatchBasicOverlay
        public void SetBrushForTrackedBarcode(TrackedBarcode trackedBarcode, Brush brush)
        {
            {
                // Converts both arguments to their proxies and passes them on. Unlike the Brush
                // property, the managed brush is not stored, and a null brush is sent to Java as a
                // zero handle.
                SetBrushForTrackedBarcodeProxy((TrackedBarcodeProxy)trackedBarcode.Implementation, brush?.Implementation as BrushProxy);
            }
        }

        /// <summary>
        /// JNI handle of the bound Java class, shared by all instances.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// The binding runtime uses this override and the two after it to find this type's member
        /// table, its Java class and its managed peer type.
        /// </summary>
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
        /// The runtime calls this constructor when it must wrap an existing Java overlay reference,
        /// for example from GetObject. The transfer value says whether this peer takes over the
        /// passed reference or leaves it with the caller.
        /// </summary>
        internal BarcodeBatchBasicOverlayProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public unsafe BrushProxy BrushProxy
        {
            [Register("getBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get
            {
                // TransferLocalRef hands the returned local reference to GetObject, which finds or
                // creates the managed peer and releases the reference. A null Java result gives
                // null.
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;", this, null);
                return GetObject<BrushProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
            set
            {
                try
                {
                    // The argument array lives on the stack for this call only, and a null brush
                    // is passed as a zero handle.
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod("setBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", this, args);
                }
                finally
                {
                    // Keeps value reachable until the Java call returns, so its handle cannot be
                    // collected or finalized during the call.
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe IBarcodeBatchBasicOverlayListenerProxy ListenerProxy
        {
            [Register("getListener", "()Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlayListener;", "")]
            get
            {
                // The nonvirtual call runs this Java class's own getListener without going through
                // any subclass override. It returns the redirector, not the caller's listener.
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getListener.()Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlayListener;", this, null);
                return GetObject<IBarcodeBatchBasicOverlayListenerProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setListener", "(Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlayListener;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // The listener proxy is cast to Java.Lang.Object to read its JNI handle.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setListener.(Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlayListener;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe bool ShouldShowScanAreaGuides
        {
            [Register("getShouldShowScanAreaGuides", "()Z", "")]
            get => _members.InstanceMethods.InvokeAbstractBooleanMethod("getShouldShowScanAreaGuides.()Z", this, null);
            [Register("setShouldShowScanAreaGuides", "(Z)V", "")]
            set
            {
                // A boolean argument carries no object reference, so this setter needs no
                // try/finally or KeepAlive.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setShouldShowScanAreaGuides.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Only a getter is bound here; the public Style property converts this Java value into the
        /// managed style.
        /// </summary>
        public unsafe BarcodeBatchBasicOverlayStyle StyleProxy
        {
            [Register("getStyle", "()Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlayStyle;", "")]
            get
            {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getStyle.()Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlayStyle;", this, null);
                return GetObject<BarcodeBatchBasicOverlayStyle>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("_dataCaptureOverlayImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "")]
        public unsafe NativeDataCaptureOverlay _dataCaptureOverlayImpl()
        {
            // Returns the Java NativeDataCaptureOverlay object that this overlay exposes through
            // IDataCaptureOverlayProxy.
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod("_dataCaptureOverlayImpl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", this, null);
            return GetObject<NativeDataCaptureOverlay>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Passes a profiling overlay to Java, sending a null overlay as a zero handle.
        /// </summary>
        [Register("_setProfilingOverlay", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/ProfilingOverlay;)V", "")]
        public unsafe void _setProfilingOverlay(ProfilingOverlay overlay)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(overlay == null ? IntPtr.Zero : overlay.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("_setProfilingOverlay.(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/ProfilingOverlay;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(overlay);
            }
        }

        [Register("clearTrackedBarcodeBrushes", "()V", "")]
        public unsafe void ClearTrackedBarcodeBrushes()
        {
            // Takes no arguments, so no argument array or KeepAlive is needed.
            _members.InstanceMethods.InvokeAbstractVoidMethod("clearTrackedBarcodeBrushes.()V", this, null);
        }

        /// <summary>
        /// Calls the static Java defaultBrush method for the given style. No overlay instance is
        /// involved, so the call goes through StaticMethods.
        /// </summary>
        [Register("defaultBrush", "(Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlayStyle;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
        public static unsafe BrushProxy DefaultBrushForStyleProxy(BarcodeBatchBasicOverlayStyle style)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(style == null ? IntPtr.Zero : style.Handle);
                var result = _members.StaticMethods.InvokeObjectMethod("defaultBrush.(Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlayStyle;)Lcom/evsanix/datacapture/core/ui/style/Brush;", args);
                return GetObject<BrushProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(style);
            }
        }

        [Register("fromJson", "(Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatch;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlay;", "")]
        public static unsafe BarcodeBatchBasicOverlayProxy FromJson(BarcodeBatchProxy mode, string jsonData)
        {
            // NewString creates a JNI local reference to a Java copy of jsonData. The finally
            // block deletes it so that repeated calls do not fill the local reference table.
            var jsonHandle = JNIEnv.NewString(jsonData);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(mode == null ? IntPtr.Zero : mode.Handle);
                args[1] = new JniArgumentValue(jsonHandle);
                var result = _members.StaticMethods.InvokeObjectMethod("fromJson.(Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatch;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlay;", args);
                return GetObject<BarcodeBatchBasicOverlayProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The string handle was created here, so it is deleted here. mode is a managed
                // peer, so it only needs KeepAlive.
                JNIEnv.DeleteLocalRef(jsonHandle);
                GC.KeepAlive(mode);
            }
        }

        [Register("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
        public unsafe global::Java.Lang.Object GetPropertyProxy(string name)
        {
            // The name becomes a Java string local reference, which the finally block deletes
            // whether or not the call throws.
            var nameHandle = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nameHandle);
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getProperty.(Ljava/lang/String;)Ljava/lang/Object;", this, args);
                // Returns a plain Java.Lang.Object peer, so callers must convert it to the type
                // they expect.
                return GetObject<global::Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nameHandle);
            }
        }

        [Register("newInstance", "(Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatch;Lcom/evsanix/datacapture/core/ui/DataCaptureView;)Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlay;", "")]
        public static unsafe BarcodeBatchBasicOverlayProxy CreateProxy(BarcodeBatchProxy mode, DataCaptureView view)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(mode == null ? IntPtr.Zero : mode.Handle);
                // The view is cast to Java.Lang.Object to read its handle, and a null view is
                // passed as a zero handle.
                args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
                var result = _members.StaticMethods.InvokeObjectMethod("newInstance.(Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatch;Lcom/evsanix/datacapture/core/ui/DataCaptureView;)Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlay;", args);
                return GetObject<BarcodeBatchBasicOverlayProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(mode);
                GC.KeepAlive(view);
            }
        }

        [Register("newInstance", "(Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatch;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlayStyle;)Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlay;", "")]
        public static unsafe BarcodeBatchBasicOverlayProxy CreateProxy(BarcodeBatchProxy mode, DataCaptureView view, BarcodeBatchBasicOverlayStyle style)
        {
            try
            {
                // Takes the same arguments as the two-argument factory plus the Java style
                // constant, and keeps all three arguments alive until the Java call returns.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(mode == null ? IntPtr.Zero : mode.Handle);
                args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object)view).Handle);
                args[2] = new JniArgumentValue(style == null ? IntPtr.Zero : style.Handle);
                var result = _members.StaticMethods.InvokeObjectMethod("newInstance.(Lcom/evsanix/datacapture/barcode/batch/capture/BarcodeBatch;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlayStyle;)Lcom/evsanix/datacapture/barcode/batch/ui/overlay/BarcodeBatchBasicOverlay;", args);
                return GetObject<BarcodeBatchBasicOverlayProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(mode);
                GC.KeepAlive(view);
                GC.KeepAlive(style);
            }
        }

        [Register("setBrushForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
        public unsafe void SetBrushForTrackedBarcodeProxy(TrackedBarcodeProxy trackedBarcode, BrushProxy brush)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null tracked barcode or brush is passed to Java as a zero handle.
                args[0] = new JniArgumentValue(trackedBarcode == null ? IntPtr.Zero : trackedBarcode.Handle);
                args[1] = new JniArgumentValue(brush == null ? IntPtr.Zero : brush.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setBrushForTrackedBarcode.(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;Lcom/evsanix/datacapture/core/ui/style/Brush;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(trackedBarcode);
                GC.KeepAlive(brush);
            }
        }

        [Register("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        public unsafe void SetPropertyProxy(string name, global::Java.Lang.Object value)
        {
            // The name string's local reference is deleted in finally. value is a managed peer, so
            // it is only kept alive.
            var nameHandle = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nameHandle);
                args[1] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setProperty.(Ljava/lang/String;Ljava/lang/Object;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nameHandle);
                GC.KeepAlive(value);
            }
        }

        [Register("updateFromJson", "(Ljava/lang/String;)V", "")]
        public unsafe void UpdateFromJson(string jsonData)
        {
            // The JSON text is copied into a Java string local reference, which is released after
            // the call, even when the call throws.
            var jsonHandle = JNIEnv.NewString(jsonData);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(jsonHandle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("updateFromJson.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(jsonHandle);
            }
        }
    }
}
