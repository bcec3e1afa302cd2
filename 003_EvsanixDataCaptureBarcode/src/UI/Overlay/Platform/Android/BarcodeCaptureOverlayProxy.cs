/*
 * Managed peer for the native Java overlay class, with every call routed through the JNI member
 * table in _members. The static CreateProxy methods call the native newInstance and wrap the
 * returned Java object, and the higher-level CreateProxy seeds the managed brush from the native
 * one. Brush and Viewfinder hold managed wrappers next to the native values: the brush is written
 * through on set, and the viewfinder is wrapped from the native one on its first read. Each JNI
 * call packs its arguments into a stack-allocated array. Its finally block deletes local string
 * references and keeps managed arguments alive until the call returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using Android.Runtime;

using Java.Interop;

using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay;

using AndroidBarcodeCaptureProxy = Evsanix.DataCapture.Barcode.Capture.Platform.Android.BarcodeCaptureProxy;

using AndroidConversion = Evsanix.DataCapture.Common.Internals.AndroidTypeConversion;
using AndroidDataCaptureView = Evsanix.DataCapture.Core.UI.DataCaptureView;
using NativeBarcodeCaptureOverlayStyle = Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.BarcodeCaptureOverlayStyle;

using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.UI.Overlay.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;
using Evsanix.DataCapture.Core.UI.Viewfinder;
using Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android;

namespace Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android
{
    /* Reason: The base IDataCaptureOverlayProxy requires a platform specific type to
     *         implement _dataCaptureOverlayImpl which in our case is
     *         com.evsanix.datacapture.core.internal.sdk.ui.overlay.NativeDataCaptureOverlay.
     *         Yet, given that overlays are always the same type and there is no special behavior per
     *         platform, we can implement these separately for each with no penalty.
     */
    [SuppressMessage("Minor Code Smell", "S1144:Unused private types or members should be removed")]
    [SuppressMessage("Performance", "CA1822:Mark members as static")]
    [Register("com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay",
              DoNotGenerateAcw = true)]
    internal sealed class BarcodeCaptureOverlayProxy
        : Java.Lang.Object, IBarcodeCaptureOverlay, IDataCaptureOverlayProxy
    {
        /// <summary>
        /// Binds to the Java class by name. Every instance and static call below looks up its
        /// method through this table, using the name-plus-signature strings.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay",
                              typeof(BarcodeCaptureOverlayProxy));

        /// <summary>
        /// Managed wrappers kept so that the getters return the same objects callers set, instead
        /// of new wrappers on each read.
        /// </summary>
        private Brush brush;
        private IViewfinder viewfinder;

        /// <summary>
        /// This (handle, ownership) constructor is the one GetObject uses to wrap an existing Java
        /// object. The transfer argument says who owns the incoming reference.
        /// </summary>
        internal BarcodeCaptureOverlayProxy(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Raw JNI handle of the bound Java class.
        /// </summary>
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
        /// Assigned by BarcodeCaptureOverlay right after the proxy is resolved.
        /// </summary>
        public BarcodeCaptureOverlay Owner { get; set; }

        public IViewfinder Viewfinder
        {
            get
            {
                // Wraps the native viewfinder on first read and caches it. If the native side has
                // none, null is returned and the lookup runs again on the next read.
                if (viewfinder is null && ViewfinderProxy is not null)
                    viewfinder = IViewfinderProxy.CreateViewfinderFromProxy(ViewfinderProxy);

                return viewfinder;
            }
            set
            {
                // The native side is updated before the cache. A null value clears the native
                // viewfinder, because the setter passes a zero handle.
                ViewfinderProxy = value?.GetProxy();
                viewfinder = value;
            }
        }

        public Brush Brush
        {
            get => brush;
            set
            {
                // The Brush's Implementation must be a BrushProxy, or this cast throws. The native
                // brush is set before the managed cache.
                BrushProxy = (BrushProxy)value.Implementation;
                brush = value;
            }
        }

        /// <summary>
        /// Reads the native style on every access and maps it to the managed enum. StyleProxy
        /// returns the platform BarcodeCaptureOverlayStyle type from this namespace, not the
        /// UI.Overlay one.
        /// </summary>
        public UI.Overlay.BarcodeCaptureOverlayStyle Style => StyleProxy.FromNative();

        public static BarcodeCaptureOverlayProxy CreateProxy(BarcodeCapture barcodeCapture,
                                                             AndroidDataCaptureView view,
                                                             UI.Overlay.BarcodeCaptureOverlayStyle? style)
        {
            // With a style, the three-argument native constructor is used. Without one, the
            // two-argument constructor leaves the choice of style to the native side.
            var overlay = style.HasValue
                          ? CreateProxy((AndroidBarcodeCaptureProxy)barcodeCapture.Implementation, view, style.Value.ToNative())
                          : CreateProxy((AndroidBarcodeCaptureProxy)barcodeCapture.Implementation, view);
            // Seeds the cached brush from the native overlay so that Brush is not null right after
            // creation.
            overlay.brush = new Brush(overlay.BrushProxy);
            return overlay;
        }


        public void SetProperty(string name, object value)
        {
            // The value is converted to a Java object before it crosses JNI.
            SetPropertyProxy(name, AndroidConversion.ConvertToNative(value));
        }

        public unsafe BrushProxy BrushProxy
        {
            [Register("getBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get
            {
                // Virtual dispatch on the Java side. The result is a local reference, and
                // GetObject with TransferLocalRef takes it over and releases it after wrapping.
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod(
                    "getBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;", this, null);
                return GetObject<BrushProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                    // A null brush is sent as a zero handle, which Java sees as null.
                    arguments[0] = new JniArgumentValue(value is null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod(
                        "setBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", this, arguments);
                }
                finally
                {
                    // Keeps the managed wrapper, and so its Java handle, reachable until the
                    // native call has finished with it.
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
                // A bool is passed by value, so there is no object reference to keep alive.
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                arguments[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setShouldShowScanAreaGuides.(Z)V", this, arguments);
            }
        }

        public unsafe BarcodeCaptureOverlayStyle StyleProxy
        {
            [Register("getStyle", "()Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle;", "")]
            get
            {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod(
                    "getStyle.()Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle;", this, null);
                // Wraps the returned Java style object. The Style property converts it to the
                // managed enum.
                return GetObject<BarcodeCaptureOverlayStyle>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe IViewfinderProxy ViewfinderProxy
        {
            [Register("getViewfinder", "()Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;", "")]
            get
            {
                // Nonvirtual JNI calls run the method as declared on the bound class, ignoring any
                // Java override.
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getViewfinder.()Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;", this, null);
                return GetObject<IViewfinderProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setViewfinder", "(Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                    arguments[0] = new JniArgumentValue(value is null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                        "setViewfinder.(Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;)V", this, arguments);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        [Register("_dataCaptureOverlayImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "")]
        public unsafe NativeDataCaptureOverlay _dataCaptureOverlayImpl()
        {
            // Returns the native overlay object that IDataCaptureOverlayProxy exposes to the core
            // view code.
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(
                "_dataCaptureOverlayImpl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", this, null);
            return GetObject<NativeDataCaptureOverlay>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("defaultBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
        public static unsafe BrushProxy DefaultBrushProxy()
        {
            // A static call with no arguments. It returns the native class's default brush,
            // independent of style.
            var result = _members.StaticMethods.InvokeObjectMethod(
                "defaultBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;", null);
            return GetObject<BrushProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("defaultBrush", "(Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
        public static unsafe BrushProxy DefaultBrushForStyleProxy(BarcodeCaptureOverlayStyle style)
        {
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                // Called through the shared DefaultBrushForStyle function. A null style is sent to
                // Java as null.
                arguments[0] = new JniArgumentValue(style is null ? IntPtr.Zero : ((Java.Lang.Object)style).Handle);
                var result = _members.StaticMethods.InvokeObjectMethod(
                    "defaultBrush.(Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle;)Lcom/evsanix/datacapture/core/ui/style/Brush;",
                    arguments);
                return GetObject<BrushProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(style);
            }
        }

        [Register("fromJson", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay;", "")]
        public static unsafe BarcodeCaptureOverlayProxy FromJson(AndroidBarcodeCaptureProxy mode, string jsonData)
        {
            // NewString creates a Java local reference, and the finally block deletes it even if
            // the call throws.
            IntPtr nativeJsonData = JNIEnv.NewString(jsonData);
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
                // The BarcodeCaptureProxy's handle is used directly. A null mode becomes a Java
                // null.
                arguments[0] = new JniArgumentValue(mode is null ? IntPtr.Zero : mode.Handle);
                arguments[1] = new JniArgumentValue(nativeJsonData);
                var result = _members.StaticMethods.InvokeObjectMethod(
                    "fromJson.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay;",
                    arguments);
                // Wraps the overlay that the native side built from the JSON as a new managed
                // peer.
                return GetObject<BarcodeCaptureOverlayProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeJsonData);
                GC.KeepAlive(mode);
            }
        }

        [Register("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
        public unsafe Java.Lang.Object GetPropertyProxy(string name)
        {
            // The name goes over as a Java string, and the result is returned as a plain Java
            // object with no conversion.
            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                arguments[0] = new JniArgumentValue(nativeName);
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getProperty.(Ljava/lang/String;)Ljava/lang/Object;", this, arguments);
                return GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        [Register("newInstance", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/core/ui/DataCaptureView;)Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay;", "")]
        public static unsafe BarcodeCaptureOverlayProxy CreateProxy(AndroidBarcodeCaptureProxy mode, AndroidDataCaptureView view)
        {
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
                arguments[0] = new JniArgumentValue(mode is null ? IntPtr.Zero : mode.Handle);
                // A null view is sent as a Java null, so the native overlay is created without
                // being attached to a view.
                arguments[1] = new JniArgumentValue(view is null ? IntPtr.Zero : ((Java.Lang.Object)view).Handle);
                var result = _members.StaticMethods.InvokeObjectMethod(
                    "newInstance.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/core/ui/DataCaptureView;)Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay;",
                    arguments);
                return GetObject<BarcodeCaptureOverlayProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(mode);
                GC.KeepAlive(view);
            }
        }

        [Register("newInstance", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle;)Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay;", "")]
        public static unsafe BarcodeCaptureOverlayProxy CreateProxy(AndroidBarcodeCaptureProxy mode,
                                                                    AndroidDataCaptureView view,
                                                                    BarcodeCaptureOverlayStyle style)
        {
            try
            {
                // The slot order must match the JNI signature: mode first, then view, then style.
                JniArgumentValue* arguments = stackalloc JniArgumentValue[3];
                arguments[0] = new JniArgumentValue(mode is null ? IntPtr.Zero : mode.Handle);
                arguments[1] = new JniArgumentValue(view is null ? IntPtr.Zero : ((Java.Lang.Object)view).Handle);
                arguments[2] = new JniArgumentValue(style is null ? IntPtr.Zero : ((Java.Lang.Object)style).Handle);
                var result = _members.StaticMethods.InvokeObjectMethod(
                    "newInstance.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle;)Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay;",
                    arguments);
                return GetObject<BarcodeCaptureOverlayProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(mode);
                GC.KeepAlive(view);
                GC.KeepAlive(style);
            }
        }

        [Register("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        public unsafe void SetPropertyProxy(string name, Java.Lang.Object value)
        {
            // The name's local reference is freed in finally, and the value is kept alive until
            // the native call returns.
            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
                arguments[0] = new JniArgumentValue(nativeName);
                // A null value is passed as a Java null rather than being rejected.
                arguments[1] = new JniArgumentValue(value is null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                    "setProperty.(Ljava/lang/String;Ljava/lang/Object;)V", this, arguments);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
                GC.KeepAlive(value);
            }
        }

        [Register("updateFromJson", "(Ljava/lang/String;)V", "")]
        public unsafe void UpdateFromJson(string jsonData)
        {
            // Applies the JSON to this existing native overlay and then releases the temporary
            // Java string.
            IntPtr nativeJsonData = JNIEnv.NewString(jsonData);
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                arguments[0] = new JniArgumentValue(nativeJsonData);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                    "updateFromJson.(Ljava/lang/String;)V", this, arguments);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeJsonData);
            }
        }
    }
}
