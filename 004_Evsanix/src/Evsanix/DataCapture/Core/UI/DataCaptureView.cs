/*
 * Exposes a Java camera-capture view to .NET as an Android RelativeLayout, forwarding each
 * property and method to the Java peer through JNI calls that share one static `_members` table.
 * Each public member converts managed values to proxy objects (`ToNative`, `GetProxy`,
 * `Implementation`) and calls an internal `*Proxy` member, which packs JNI arguments and invokes
 * the Java method by name and signature. The data capture context and the two gestures are also
 * cached in managed fields, so their getters return the managed wrappers without a JNI round trip.
 * Listeners are wrapped in redirectors that a dictionary remembers, so removal finds the same
 * Java-side object that was added. Instances come from `Create`, which calls the static Java
 * factory and then fills the managed caches from what the Java view already holds.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System.Collections.Generic;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Capture;
using Android.Widget;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Core.UI.Gestures;
using Evsanix.DataCapture.Core.UI.Gestures.Internals;
using Evsanix.DataCapture.Core.UI.Gestures.Platform.Android;
using Evsanix.DataCapture.Core.UI.Overlay;
using Evsanix.DataCapture.Core.UI.Platform.Android;
using Android.Content;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Core.UI.Control;
using Evsanix.DataCapture.Core.UI.Control.Platform.Android;
using Object = Java.Lang.Object;
namespace Evsanix.DataCapture.Core.UI
{
    /// <summary>
    /// `DoNotGenerateAcw=true` tells the Android build not to emit a Java callable wrapper, so this
    /// type binds to the existing Java class named in the attribute rather than defining a new one.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/DataCaptureView", DoNotGenerateAcw=true)]
    public sealed class DataCaptureView : global::Android.Widget.RelativeLayout {
        /// <summary>
        /// The binding runtime needs this constructor to wrap an existing Java object, as
        /// `GetObject&lt;DataCaptureView&gt;` does in `CreateProxy`; `transfer` says whether the
        /// wrapper takes over the JNI reference.
        /// </summary>
        internal DataCaptureView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Maps each managed listener to the redirector that was registered with Java, so repeated
        /// adds reuse one redirector and `RemoveListener` can pass the same Java object back.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary <IDataCaptureViewListener, IDataCaptureViewListenerProxy> listeners = new ();

        /// <summary>
        /// Managed copy of the context, set by `Create` and by the `DataCaptureContext` setter; the
        /// public getter returns this field and never asks the Java view.
        /// </summary>
        private DataCaptureContext context;

        /// <summary>
        /// Managed wrapper for the focus gesture; the Java view holds the matching proxy, and the
        /// two are kept in step only through the `FocusGesture` setter and `Create`.
        /// </summary>
        private IFocusGesture focusGesture;

        private IZoomGesture zoomGesture;

        /// <summary>
        /// Raw JNI access to the Java view's context; the public `DataCaptureContext` property
        /// wraps this and keeps the managed field in step.
        /// </summary>
        internal unsafe DataCaptureContextProxy DataCaptureContextProxy {
            [Register ("getDataCaptureContext", "()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")] get {
                const string __id = "getDataCaptureContext.()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;";
                // `InvokeNonvirtualObjectMethod` calls this class's Java implementation directly,
                // without virtual dispatch; `__id` is the method name and JNI signature that
                // `_members` uses to find and cache the method ID.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // `TransferLocalRef` hands the returned local reference to the wrapper, which then
                // owns and releases it; a zero handle comes back as null.
                return global::Java.Lang.Object.GetObject<DataCaptureContextProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "")] set {
                const string __id = "setDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V";
                try {
                    // A single-slot argument array on the stack avoids a heap allocation per call;
                    // a null value is passed to Java as a null reference (`IntPtr.Zero`).
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    // `KeepAlive` keeps the managed wrapper reachable until the JNI call returns,
                    // so the garbage collector cannot release its Java handle while Java is still
                    // using it.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        public DataCaptureContext DataCaptureContext {
            get => context;
            // The Java side is updated before the field, so if the JNI call throws, the cached
            // context keeps its previous value.
            set {
                // Only an `Implementation` that is a `DataCaptureContextProxy` reaches Java; a
                // null value, or an implementation of any other type, is sent as null while the
                // managed field still stores `value`.
                DataCaptureContextProxy = value?.Implementation as DataCaptureContextProxy;
                context = value;
            }
        }

        /// <summary>
        /// Raw JNI access to the Java view's focus gesture, used by `Create` to detect and wrap the
        /// Java default, and by the `FocusGesture` setter.
        /// </summary>
        internal unsafe IFocusGestureProxy FocusGestureProxy {
            [Register ("getFocusGesture", "()Lcom/evsanix/datacapture/core/ui/gesture/FocusGesture;", "")] get {
                const string __id = "getFocusGesture.()Lcom/evsanix/datacapture/core/ui/gesture/FocusGesture;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<IFocusGestureProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setFocusGesture", "(Lcom/evsanix/datacapture/core/ui/gesture/FocusGesture;)V", "")] set {
                const string __id = "setFocusGesture.(Lcom/evsanix/datacapture/core/ui/gesture/FocusGesture;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        public IFocusGesture FocusGesture {
            get => focusGesture;
            set {
                // Here the field is written before the JNI call, the reverse of the context
                // setter, so a throwing call leaves the managed cache already changed.
                focusGesture = value;
                // Null clears the gesture on the Java side; otherwise the wrapper's proxy object
                // is what Java stores.
                FocusGestureProxy = value != null ? value.GetProxy() : null;
            }
        }

        /// <summary>
        /// Unlike the context and gesture members, the logo and geometry properties have no managed
        /// cache: every read and write goes to the Java view.
        /// </summary>
        internal unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy LogoAnchorProxy {
            [Register ("getLogoAnchor", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")] get {
                const string __id = "getLogoAnchor.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;";
                // `InvokeAbstractObjectMethod` dispatches virtually through the object's runtime
                // Java class, whereas the context, gesture and method members use nonvirtual
                // calls.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setLogoAnchor", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "")] set {
                const string __id = "setLogoAnchor.(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Each read builds a fresh managed `Anchor` from the Java result via `FromNative`, and
        /// each write converts with `ToNative` before crossing JNI.
        /// </summary>
        public Anchor LogoAnchor {
            get => LogoAnchorProxy.FromNative();
            set => LogoAnchorProxy = value.ToNative();
        }

        /// <summary>
        /// Same pattern as `LogoAnchorProxy`, carrying a point-with-unit object; its handle is read
        /// directly instead of through a `Java.Lang.Object` cast.
        /// </summary>
        internal unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy LogoOffsetProxy {
            [Register ("getLogoOffset", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "")] get {
                const string __id = "getLogoOffset.()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setLogoOffset", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")] set {
                const string __id = "setLogoOffset.(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Getting and then setting this property makes two JNI round trips with two conversions;
        /// the returned value is a copy, so changing it does not move the logo until it is assigned
        /// back.
        /// </summary>
        public PointWithUnit LogoOffset {
            get => LogoOffsetProxy.FromNative();
            set => LogoOffsetProxy = value.ToNative();
        }

        /// <summary>
        /// Raw virtual-dispatch JNI access to the Java logo style object.
        /// </summary>
        internal unsafe LogoStyleProxy LogoStyleProxy {
            [Register ("getLogoStyle", "()Lcom/evsanix/datacapture/core/ui/LogoStyle;", "")] get {
                const string __id = "getLogoStyle.()Lcom/evsanix/datacapture/core/ui/LogoStyle;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<LogoStyleProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setLogoStyle", "(Lcom/evsanix/datacapture/core/ui/LogoStyle;)V", "")] set {
                const string __id = "setLogoStyle.(Lcom/evsanix/datacapture/core/ui/LogoStyle;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Converts between the managed `LogoStyle` and its proxy on every access, so nothing is
        /// remembered on the managed side.
        /// </summary>
        public LogoStyle LogoStyle {
            get => LogoStyleProxy.FromNative();
            set => LogoStyleProxy = value.ToNative();
        }

        /// <summary>
        /// Raw JNI access to the Java view's point of interest, expressed as a point-with-unit
        /// proxy.
        /// </summary>
        internal unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy PointOfInterestProxy {
            [Register ("getPointOfInterest", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "")] get {
                const string __id = "getPointOfInterest.()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setPointOfInterest", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")] set {
                const string __id = "setPointOfInterest.(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Read and written through Java on every access, so a value set directly on the Java view
        /// is visible here without any managed cache to refresh.
        /// </summary>
        public PointWithUnit PointOfInterest {
            get => PointOfInterestProxy.FromNative();
            set => PointOfInterestProxy = value.ToNative();
        }

        /// <summary>
        /// Raw JNI access to the Java view's scan-area margins object.
        /// </summary>
        internal unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MarginsWithUnitProxy ScanAreaMarginsProxy {
            [Register ("getScanAreaMargins", "()Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;", "")] get {
                const string __id = "getScanAreaMargins.()Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MarginsWithUnitProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setScanAreaMargins", "(Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;)V", "")] set {
                const string __id = "setScanAreaMargins.(Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Each read returns a new managed margins value converted from Java; assign a whole value
        /// to change the margins.
        /// </summary>
        public MarginsWithUnit ScanAreaMargins {
            get => ScanAreaMarginsProxy.FromNative();
            set => ScanAreaMarginsProxy = value.ToNative();
        }

        /// <summary>
        /// Raw JNI access to the Java view's zoom gesture, used by `Create` and by the
        /// `ZoomGesture` setter.
        /// </summary>
        internal unsafe IZoomGestureProxy ZoomGestureProxy {
            [Register ("getZoomGesture", "()Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;", "")] get {
                const string __id = "getZoomGesture.()Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<IZoomGestureProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setZoomGesture", "(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;)V", "")] set {
                const string __id = "setZoomGesture.(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Mirrors `FocusGesture`: the managed wrapper is cached in `zoomGesture`, and the Java
        /// view receives only its proxy.
        /// </summary>
        public IZoomGesture ZoomGesture {
            get => zoomGesture;
            set {
                zoomGesture = value;
                ZoomGestureProxy = value != null ? value.GetProxy() : null;
            }
        }
        
        /// <summary>
        /// Uses the process-wide application context, not an activity context, as the Android
        /// context for the new view.
        /// </summary>
        public static DataCaptureView Create(DataCaptureContext dataCaptureContext) => Create(global::Android.App.Application.Context, dataCaptureContext);

        /// <summary>
        /// Builds the Java view first, then fills the managed caches, so the view's getters are
        /// consistent with what Java created before the caller sees it.
        /// </summary>
        public static DataCaptureView Create(Context context, DataCaptureContext dataCaptureContext){
            // The context proxy goes straight into the Java factory; a null `dataCaptureContext`
            // passes null, and the cached context below is then null too.
            var dataCaptureView = CreateProxy(context, dataCaptureContext?.Implementation as DataCaptureContextProxy);

            // If the new Java view already has a focus gesture, it gets a managed wrapper; without
            // this, `FocusGesture` would return null while Java has a gesture set.
            if (dataCaptureView.FocusGestureProxy != null) {
                // The double cast assumes the default Java gesture is a tap-to-focus proxy; any
                // other runtime type makes the cast throw `InvalidCastException`.
                dataCaptureView.focusGesture = new TapToFocus((ITapToFocus)(TapToFocusProxy)dataCaptureView.FocusGestureProxy);
            }

            // Same wrapping for a default zoom gesture, which must be a swipe-to-zoom proxy or the
            // cast throws.
            if (dataCaptureView.ZoomGestureProxy != null) {
                dataCaptureView.zoomGesture = new SwipeToZoom((ISwipeToZoom)(SwipeToZoomProxy)dataCaptureView.ZoomGestureProxy);
            }

            // The field is set directly rather than through the property, because `newInstance`
            // already gave Java the context and the setter would repeat that JNI call.
            dataCaptureView.context = dataCaptureContext;
            return dataCaptureView;
        }

        /// <summary>
        /// The overlay passes through `RequireNotNull` before its proxy is taken; the overlay
        /// itself is not stored on the managed side.
        /// </summary>
        public void AddOverlay(IDataCaptureOverlay overlay) {
            AddOverlayProxy(overlay.RequireNotNull(nameof(overlay)).GetProxy());
        }
        
        /// <summary>
        /// Java must receive a proxy it can match with the one given to `AddOverlay`; that depends
        /// on `GetProxy` returning the same proxy each time for the same overlay.
        /// </summary>
        public void RemoveOverlay(IDataCaptureOverlay overlay) {
            RemoveOverlayProxy(overlay.RequireNotNull(nameof(overlay)).GetProxy());
        }

        /// <summary>
        /// `Dictionary.TryGetValue` throws `ArgumentNullException` for a null key, so a null
        /// listener fails here before anything reaches Java.
        /// </summary>
        public void AddListener(IDataCaptureViewListener listener) {
            if (!listeners.TryGetValue(listener, out var listenerProxy)) 
            {
                // The redirector is created once per listener and remembered; adding the same
                // listener twice passes the same redirector to Java twice.
                listenerProxy = new DataCaptureViewListenerRedirector(listener);
                listeners[listener] = listenerProxy;
            }
            // Called on every add, even when the redirector already existed, so whether Java
            // ignores duplicates decides whether the listener can be called twice.
            AddListenerProxy(listenerProxy);
        }

        /// <summary>
        /// A listener that was never added, or a null one, is ignored without calling Java.
        /// </summary>
        public void RemoveListener(IDataCaptureViewListener listener) {
            if (listener != default) 
            {
                // The dictionary entry is kept after removal, so re-adding the listener later
                // reuses the same redirector.
                if (listeners.TryGetValue(listener, out var listenerProxy)) {
                    RemoveListenerProxy(listenerProxy);
                }
            }
        }

        /// <summary>
        /// Adds with Java's default placement; the overload taking an anchor and offset is
        /// reachable only through `AddControlProxy`.
        /// </summary>
        public void AddControl(IControl control) {
            AddControlProxy(control.RequireNotNull(nameof(control)).GetProxy());
        }
        public void RemoveControl(IControl control) {
            RemoveControlProxy(control.RequireNotNull(nameof(control)).GetProxy());
        }

        /// <summary>
        /// Converts the frame point to its proxy, lets Java map it into view coordinates, and
        /// converts the result back into a new managed `Point`.
        /// </summary>
        public Point MapFramePointToView(Point point) {
            var viewPoint = MapFramePointToViewProxy(point.ToNative());
            return viewPoint.FromNative();
        }

        /// <summary>
        /// Same path as `MapFramePointToView`, applied to all four corners at once as one
        /// quadrilateral proxy.
        /// </summary>
        public Quadrilateral MapFrameQuadrilateralToView(Quadrilateral quadrilateral) {
            var viewQuadrilateral = MapFrameQuadrilateralToViewProxy(quadrilateral.ToNative());
            return viewQuadrilateral.FromNative();
        }

        /// <summary>
        /// The value is turned into a Java object by `ConvertToNative` before the name and value
        /// are sent to Java's `setProperty`.
        /// </summary>
        public void SetProperty(string name, object value) {
            SetPropertyProxy(name, value.ConvertToNative());
        }
        
        /// <summary>
        /// Factory handed to `EventHelper` so an implementor bound to this view is made only when
        /// the first handler subscribes.
        /// </summary>
        private DataCaptureViewListenerImplementor CreateDataCaptureViewListenerImplementor() => new DataCaptureViewListenerImplementor(this);
        
        /// <summary>
        /// Holds the one implementor registered with Java for `SizeChanged`; `Dispose` checks it to
        /// unregister the implementor before the view goes away.
        /// </summary>
        private DataCaptureViewListenerImplementor implementor_AddViewListener;
        public event EventHandler<DataCaptureViewEventArgs> SizeChanged {
            // The helper receives the field by reference, the factory, the Java registration
            // method and a delegate that adds `value` to the implementor's `Handler`.
            add {
                EventHelper.AddEventHandler<IDataCaptureViewListenerProxy, DataCaptureViewListenerImplementor>(
                    ref implementor_AddViewListener,
                    CreateDataCaptureViewListenerImplementor,
                    AddListenerProxy,
                    __h => __h.Handler += value);
            }
            // Removal detaches `value`; `IsEmpty` lets the helper decide when the implementor has
            // no handlers left and must be unregistered through `RemoveListenerProxy`.
            remove {
                EventHelper.RemoveEventHandler<IDataCaptureViewListenerProxy, DataCaptureViewListenerImplementor>(
                    ref implementor_AddViewListener,
                    DataCaptureViewListenerImplementor.IsEmpty,
                    __v => RemoveListenerProxy(__v),
                    __h => __h.Handler -= value);
            }
        }
        
        /// <summary>
        /// Runs only on the explicit dispose path for the event implementor; plain listeners added
        /// through `AddListener` are not removed here.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            // Unregistering must come before `base.Dispose`, which releases the Java handle that
            // this JNI call needs.
            if (disposing && implementor_AddViewListener != null)
                RemoveListenerProxy ((IDataCaptureViewListenerProxy) implementor_AddViewListener);
            // Releases the Java reference after the listener cleanup above.
            base.Dispose (disposing);
        }
        
        /// <summary>
        /// One-argument form used by `AddControl`; the control is placed wherever the Java view
        /// decides.
        /// </summary>
        [Register ("addControl", "(Lcom/evsanix/datacapture/core/ui/control/Control;)V", "")]
        internal unsafe void AddControlProxy (IControlProxy control)
        {
            const string __id = "addControl.(Lcom/evsanix/datacapture/core/ui/control/Control;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((control == null) ? IntPtr.Zero : ((global::Java.Lang.Object) control).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (control);
            }
        }

        /// <summary>
        /// Three-argument form that also passes an anchor and an offset; any of the three may be
        /// null and is then sent as a null reference.
        /// </summary>
        [Register ("addControl", "(Lcom/evsanix/datacapture/core/ui/control/Control;Lcom/evsanix/datacapture/core/common/geometry/Anchor;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
        internal unsafe void AddControlProxy (IControlProxy control, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy anchor, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy offset)
        {
            const string __id = "addControl.(Lcom/evsanix/datacapture/core/ui/control/Control;Lcom/evsanix/datacapture/core/common/geometry/Anchor;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V";
            try {
                var __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((control == null) ? IntPtr.Zero : ((global::Java.Lang.Object) control).Handle);
                __args [1] = new JniArgumentValue ((anchor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) anchor).Handle);
                // All three wrappers are kept alive in `finally`, since any of them could
                // otherwise be collected while Java reads its handle.
                __args [2] = new JniArgumentValue ((offset == null) ? IntPtr.Zero : offset.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (control);
                global::System.GC.KeepAlive (anchor);
                global::System.GC.KeepAlive (offset);
            }
        }

        /// <summary>
        /// Overload taking the general view listener proxy; the cast in `Dispose` and the generic
        /// argument to `EventHelper` choose this one.
        /// </summary>
        [Register ("addListener", "(Lcom/evsanix/datacapture/core/ui/DataCaptureViewListener;)V", "")]
        internal unsafe void AddListenerProxy (IDataCaptureViewListenerProxy listener)
        {
            const string __id = "addListener.(Lcom/evsanix/datacapture/core/ui/DataCaptureViewListener;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Overload for size listeners, bound to a different Java signature; the two
        /// `AddListenerProxy` methods are told apart only by parameter type.
        /// </summary>
        [Register ("addListener", "(Lcom/evsanix/datacapture/core/ui/DataCaptureViewSizeListener;)V", "")]
        internal unsafe void AddListenerProxy (IDataCaptureViewSizeListener listener)
        {
            const string __id = "addListener.(Lcom/evsanix/datacapture/core/ui/DataCaptureViewSizeListener;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Adds the overlay proxy to the Java view; a null overlay is sent to Java as a null
        /// reference.
        /// </summary>
        [Register ("addOverlay", "(Lcom/evsanix/datacapture/core/ui/overlay/DataCaptureOverlay;)V", "")]
        internal unsafe void AddOverlayProxy (IDataCaptureOverlayProxy overlay)
        {
            const string __id = "addOverlay.(Lcom/evsanix/datacapture/core/ui/overlay/DataCaptureOverlay;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((overlay == null) ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (overlay);
            }
        }

        /// <summary>
        /// Java returns a new point object; it is wrapped with `TransferLocalRef` so the local
        /// reference is owned and released by the returned proxy.
        /// </summary>
        [Register ("mapFramePointToView", "(Lcom/evsanix/datacapture/core/common/geometry/Point;)Lcom/evsanix/datacapture/core/common/geometry/Point;", "")]
        internal unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy MapFramePointToViewProxy (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy point)
        {
            const string __id = "mapFramePointToView.(Lcom/evsanix/datacapture/core/common/geometry/Point;)Lcom/evsanix/datacapture/core/common/geometry/Point;";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : point.Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (point);
            }
        }

        /// <summary>
        /// Maps a frame quadrilateral into view coordinates with one JNI call rather than one per
        /// corner.
        /// </summary>
        [Register ("mapFrameQuadrilateralToView", "(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;)Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "")]
        internal unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy MapFrameQuadrilateralToViewProxy (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy quadrilateral)
        {
            const string __id = "mapFrameQuadrilateralToView.(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;)Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((quadrilateral == null) ? IntPtr.Zero : quadrilateral.Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (quadrilateral);
            }
        }

        /// <summary>
        /// Static factory: it calls Java's `newInstance` with the Android context and context proxy
        /// and wraps the returned Java view.
        /// </summary>
        [Register ("newInstance", "(Landroid/content/Context;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)Lcom/evsanix/datacapture/core/ui/DataCaptureView;", "")]
        internal static unsafe DataCaptureView CreateProxy (global::Android.Content.Context context, global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy dataCaptureContext)
        {
            const string __id = "newInstance.(Landroid/content/Context;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)Lcom/evsanix/datacapture/core/ui/DataCaptureView;";
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
                // A static call needs no receiver, so only the argument array is passed.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // The wrap goes through the internal `(IntPtr, JniHandleOwnership)` constructor.
                return global::Java.Lang.Object.GetObject<DataCaptureView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (dataCaptureContext);
            }
        }

        /// <summary>
        /// Removes a control proxy from the Java view by reference; null is sent as a null
        /// reference.
        /// </summary>
        [Register ("removeControl", "(Lcom/evsanix/datacapture/core/ui/control/Control;)V", "")]
        internal unsafe void RemoveControlProxy (IControlProxy control)
        {
            const string __id = "removeControl.(Lcom/evsanix/datacapture/core/ui/control/Control;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((control == null) ? IntPtr.Zero : ((global::Java.Lang.Object) control).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (control);
            }
        }

        /// <summary>
        /// Removal counterpart of the general listener overload, used by `RemoveListener`, the
        /// `SizeChanged` remove accessor and `Dispose`.
        /// </summary>
        [Register ("removeListener", "(Lcom/evsanix/datacapture/core/ui/DataCaptureViewListener;)V", "")]
        internal unsafe void RemoveListenerProxy (IDataCaptureViewListenerProxy listener)
        {
            const string __id = "removeListener.(Lcom/evsanix/datacapture/core/ui/DataCaptureViewListener;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Removal counterpart of the size-listener overload.
        /// </summary>
        [Register ("removeListener", "(Lcom/evsanix/datacapture/core/ui/DataCaptureViewSizeListener;)V", "")]
        internal unsafe void RemoveListenerProxy (IDataCaptureViewSizeListener listener)
        {
            const string __id = "removeListener.(Lcom/evsanix/datacapture/core/ui/DataCaptureViewSizeListener;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Removes the overlay proxy from the Java view.
        /// </summary>
        [Register ("removeOverlay", "(Lcom/evsanix/datacapture/core/ui/overlay/DataCaptureOverlay;)V", "")]
        internal unsafe void RemoveOverlayProxy (IDataCaptureOverlayProxy overlay)
        {
            const string __id = "removeOverlay.(Lcom/evsanix/datacapture/core/ui/overlay/DataCaptureOverlay;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((overlay == null) ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (overlay);
            }
        }

        /// <summary>
        /// Sends a named property to Java; the name needs a Java string, made and freed within this
        /// call.
        /// </summary>
        [Register ("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        internal unsafe void SetPropertyProxy (string name, global::Java.Lang.Object value)
        {
            const string __id = "setProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
            // `NewString` makes a JNI local reference that the `finally` block must free, or it
            // stays in the local reference table until the thread returns to Java.
            var native_name = global::Android.Runtime.JNIEnv.NewString (name);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_name);
                __args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                // Deleted only after the call returns, because Java reads the string during the
                // call.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
                global::System.GC.KeepAlive (value);
            }
        }

        /// <summary>
        /// Binds this managed type to the Java class; every JNI call here looks up and caches its
        /// method ID through this shared table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/DataCaptureView", typeof (DataCaptureView));

        /// <summary>
        /// Handle of the bound Java class, read from the peer type in `_members`.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
    }
}
