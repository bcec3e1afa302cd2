/*
 * Wraps a Java data capture view as an Android RelativeLayout and exposes it through the managed
 * IDataCaptureView API. Public members convert managed values such as points, margins, overlays,
 * controls, gestures and listeners into their Java-side proxy objects, then pass them to internal
 * proxy members. Those proxy members call the Java methods through JNI, looking each one up in the
 * shared _members table by its "name.signature" string. The managed context, the gesture wrappers,
 * the listener map and the size-change implementor are cached here to mirror what was set on the
 * Java view. CreateProxy builds a new Java view, and Dispose detaches the size-change implementor
 * before the peer is released.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.UI.Internals;
using Evsanix.DataCapture.Core.UI.Overlay;
using Evsanix.DataCapture.Core.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;
using Evsanix.DataCapture.Core.Extensions;
using Evsanix.DataCapture.Core.UI.Control;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Control.Platform.Android;
using Com.Evsanix.Datacapture.Core.UI.Notification;
using Evsanix.DataCapture.Core.UI.Gestures;
using Evsanix.DataCapture.Core.UI.Gestures.Platform.Android;

namespace Evsanix.DataCapture.Core.UI.Platform.Android
{
    /// <summary>
    /// Register binds this managed type to the named Java class. DoNotGenerateAcw stops the build
    /// from generating a Java callable wrapper, so this type wraps the existing Java class instead
    /// of defining a new one.
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/DataCaptureView", DoNotGenerateAcw = true)]
    public sealed class DataCaptureViewProxy : global::Android.Widget.RelativeLayout, IDataCaptureView, IOwnedBy<DataCaptureView>, IDisposable
    {
        /// <summary>
        /// Holds the DataCaptureView that owns this proxy; Owner and SetOwner simply forward to it.
        /// The size-change implementor receives whatever Owner is at the moment it is created, so
        /// SetOwner has to run before the first SizeChanged subscription.
        /// </summary>
        readonly OwnershipHandler<DataCaptureView> ownershipHandler =
           new OwnershipHandler<DataCaptureView>();

        /// <summary>
        /// Maps each managed listener to the one redirector made for it. Adding the same listener
        /// again reuses that redirector, and RemoveListener can hand Java the exact object it
        /// registered.
        /// </summary>
        readonly Dictionary<IDataCaptureViewListener, IDataCaptureViewListenerProxy> listeners =
          new Dictionary<IDataCaptureViewListener, IDataCaptureViewListenerProxy>();

        /// <summary>
        /// The implementor behind SizeChanged. It is passed by ref to EventHelper, which is given
        /// the factory and AddListenerProxy on add, and IsEmpty and RemoveListenerProxy on remove.
        /// Dispose unregisters it if it is still set.
        /// </summary>
        DataCaptureViewListenerImplementor implementorAddViewListener;

        /// <summary>
        /// The managed context last assigned. The getter returns it without a JNI call, while the
        /// Java view holds only its proxy.
        /// </summary>
        DataCaptureContext context;

        /// <summary>
        /// The managed wrapper that mirrors FocusGestureProxy. The getter returns this cached
        /// object instead of rewrapping the Java gesture on each read.
        /// </summary>
        IFocusGesture focusGesture;

        /// <summary>
        /// The managed wrapper that mirrors ZoomGestureProxy, cached in the same way as
        /// focusGesture.
        /// </summary>
        IZoomGesture zoomGesture;

        public DataCaptureView Owner => ownershipHandler.Owner;

        public void SetOwner(DataCaptureView owner) => ownershipHandler.SetOwner(owner);

        public DataCaptureContext DataCaptureContext
        {
            get => context;
            set
            {
                // The Java view is updated first and the cache second. A null value, or a context
                // whose Implementation is not a DataCaptureContextProxy, sends Java null while the
                // cache still stores the value that was given.
                DataCaptureContextProxy = value?.Implementation as DataCaptureContextProxy;
                context = value;
            }
        }

        public PointWithUnit PointOfInterest
        {
            // Each get queries the Java view and converts the result with FromNative; nothing is
            // cached. The ! on the setter only silences the nullable warning and adds no check.
            get => PointOfInterestProxy.FromNative();
            set => PointOfInterestProxy = value.ToNative()!;
        }

        /// <seealso cref="IDataCaptureView.ScanAreaMargins"/>
        public MarginsWithUnit ScanAreaMargins
        {
            // Works like PointOfInterest: each read and each write is a JNI round trip through
            // ScanAreaMarginsProxy.
            get => ScanAreaMarginsProxy.FromNative();
            set => ScanAreaMarginsProxy = value.ToNative()!;
        }

        public static DataCaptureViewProxy CreateProxy(DataCaptureContext dataCaptureContext)
        {
            // Creates the Java view with the application context rather than an activity context,
            // passing the context's proxy, or Java null when there is none.
            DataCaptureViewProxy proxy = CreateProxy(
              Application.Context,
              dataCaptureContext?.Implementation as DataCaptureContextProxy
            );
            // Assigned to the field, not the property, because newInstance already gave the Java
            // view its context; the setter would call setDataCaptureContext a second time.
            proxy.context = dataCaptureContext;
            // Wraps whatever gestures the new Java view already reports, so FocusGesture and
            // ZoomGesture return wrappers for them from the start. The casts throw
            // InvalidCastException if those gestures are of any other proxy type.
            if (proxy.FocusGestureProxy != null) {
                proxy.focusGesture = new TapToFocus((TapToFocusProxy)proxy.FocusGestureProxy);
            }
            if (proxy.ZoomGestureProxy != null) {
                proxy.zoomGesture = new SwipeToZoom((SwipeToZoomProxy)proxy.ZoomGestureProxy);
            }
            return proxy;
        }

        /// <seealso cref="IDataCaptureView.AddOverlay(IDataCaptureOverlay)"/>
        public void AddOverlay(IDataCaptureOverlay overlay)
        {
            // Throws ArgumentNullException before any conversion is attempted.
            _ = overlay ?? throw new ArgumentNullException(nameof(overlay));
            // The overlay's platform-safe wrapper is cast to its Java-side proxy, which is the
            // object addOverlay receives.
            IDataCaptureOverlayProxy proxy = overlay.GetPlatformSafeWrapper().CastToProxy<IDataCaptureOverlayProxy>();
            AddOverlayProxy(proxy);
        }

        /// <seealso cref="IDataCaptureView.RemoveOverlay(IDataCaptureOverlay)"/>
        public void RemoveOverlay(IDataCaptureOverlay overlay)
        {
            _ = overlay ?? throw new ArgumentNullException(nameof(overlay));
            IDataCaptureOverlayProxy proxy = overlay.GetPlatformSafeWrapper().CastToProxy<IDataCaptureOverlayProxy>();
            // Removal goes through the same conversion as AddOverlay before calling removeOverlay.
            RemoveOverlayProxy(proxy);
        }

        /// <seealso cref="IDataCaptureView.AddListener(IDataCaptureViewListener)"/>
        public void AddListener(IDataCaptureViewListener listener)
        {
            IDataCaptureViewListenerProxy proxy;
            // Dictionary lookup throws ArgumentNullException for a null listener. A new redirector
            // is made only the first time a listener is seen.
            if (!listeners.TryGetValue(listener, out proxy)) {
                proxy = new DataCaptureViewListenerRedirector(listener);
                listeners[listener] = proxy;
            }
            // Runs even when the listener was already known, so adding it twice registers the same
            // redirector with Java twice.
            AddListenerProxy(proxy);
        }

        /// <seealso cref="IDataCaptureView.RemoveListener(IDataCaptureViewListener)"/>
        public void RemoveListener(IDataCaptureViewListener listener)
        {
            // An unknown listener is ignored. For a known one, the Java side is detached first and
            // the map entry dropped after; a single call drops the entry however many times the
            // listener was added.
            if (!listeners.TryGetValue(listener, out IDataCaptureViewListenerProxy proxy)) {
                return;
            }

            RemoveListenerProxy(proxy);
            listeners.Remove(listener);
        }

        public void AddControl(IControl control)
        {
            _ = control ?? throw new ArgumentNullException(nameof(control));

            // Only torch and zoom switch controls are forwarded. Their Implementation is cast to
            // the matching proxy and passed to the one-argument addControl, so no anchor or offset
            // is given.
            if (control is TorchSwitchControl torchSwitchControl) {
                AddControlProxy(
                  (TorchSwitchControlProxy)torchSwitchControl.Implementation
                );
            } else if (control is ZoomSwitchControl zoomSwitchControl) {
                AddControlProxy(
                  (ZoomSwitchControlProxy)zoomSwitchControl.Implementation
                );
            } else if (control is MacroModeControl) {
                // Macro mode control is rejected outright with PlatformNotSupportedException,
                // before any JNI call.
                throw new PlatformNotSupportedException("Macro mode control is not supported on Android.");
            } else {
#pragma warning disable CA1303
                throw new InvalidOperationException("Unknown control type.");
#pragma warning restore CA1303
            }
        }

        public void RemoveControl(IControl control)
        {
            _ = control ?? throw new ArgumentNullException(nameof(control));

            // Uses the same type dispatch and the same exceptions as AddControl, so only the two
            // switch controls can be removed.
            if (control is TorchSwitchControl torchSwitchControl) {
                RemoveControlProxy(
                  (TorchSwitchControlProxy)torchSwitchControl.Implementation
                );
            } else if (control is ZoomSwitchControl zoomSwitchControl) {
                RemoveControlProxy(
                  (ZoomSwitchControlProxy)zoomSwitchControl.Implementation
                );
            } else if (control is MacroModeControl) {
                throw new PlatformNotSupportedException("Macro mode control is not supported on Android.");
            } else {
#pragma warning disable CA1303
                throw new InvalidOperationException("Unknown control type.");
#pragma warning restore CA1303
            }
        }

        /// <seealso cref="IDataCaptureView.MapFramePointToView(Point)"/>
        public Point MapFramePointToView(Point point)
        {
            // The point is converted to its proxy, mapped by the Java view, and converted back.
            // The mapping itself happens entirely on the Java side.
            PointProxy proxy = MapFramePointToViewProxy(point.ToNative());
            return proxy.FromNative();
        }

        /// <seealso cref="IDataCaptureView.MapFrameQuadrilateralToView(Quadrilateral)"/>
        public Quadrilateral MapFrameQuadrilateralToView(Quadrilateral quadrilateral)
        {
            // Same round trip as MapFramePointToView, applied to all four corners at once through
            // a quadrilateral proxy.
            QuadrilateralProxy proxy = MapFrameQuadrilateralToViewProxy(
              quadrilateral.ToNative()
            );
            return proxy.FromNative();
        }

        /// <seealso cref="IDataCaptureView.LogoOffset"/>
        public PointWithUnit LogoOffset {
            get => LogoOffsetProxy.FromNative();
            // Unlike PointOfInterest, the converted value is assigned without the ! operator; both
            // reach InvokeSetter the same way.
            set => LogoOffsetProxy = value.ToNative();
        }

        /// <seealso cref="IDataCaptureView.LogoAnchor"/>
        public Anchor LogoAnchor {
            get => LogoAnchorProxy.FromNative();
            // The anchor is converted to AnchorProxy, which LogoAnchorProxy casts to
            // Java.Lang.Object before the call.
            set => LogoAnchorProxy = value.ToNative();
        }

        /// <seealso cref="IDataCaptureView.LogoStyle"/>
        public LogoStyle LogoStyle {
            get => LogoStyleProxy.FromNative();
            set => LogoStyleProxy = value.ToNative();
        }

        /// <seealso cref="IDataCaptureView.SetProperty(string, object)"/>
        public void SetProperty(string name, object value)
        {
            // The value goes through ConvertToNative<object> so Java receives an object; the name
            // is turned into a Java string by SetPropertyProxy.
            SetPropertyProxy(name, value.ConvertToNative<object>());
        }

        /// <seealso cref="IDataCaptureView.FocusGesture"/>
        public IFocusGesture FocusGesture
        {
            get => focusGesture;
            set
            {
                // Null clears both the Java gesture and the cache. A TapToFocus pushes its
                // Implementation and is then cached. Any other type throws NotSupportedException
                // and changes neither. Java is updated before the cache, so if the JNI call
                // throws, the old wrapper stays cached.
                if (value == null)
                {
                    FocusGestureProxy = null!;
                    focusGesture = null!;
                }
                else if (value is TapToFocus tapToFocus)
                {
                    FocusGestureProxy = (TapToFocusProxy)tapToFocus.Implementation;
                    focusGesture = value;
                }
                else
                {
                    throw new NotSupportedException($"Unrecognized gesture type: {value}");
                }
            }
        }

        /// <seealso cref="IDataCaptureView.ZoomGesture"/>
        public IZoomGesture ZoomGesture
        {
            get => zoomGesture;
            set
            {
                // Same rules as FocusGesture: null clears, SwipeToZoom is pushed and then cached,
                // and any other IZoomGesture throws without changing state.
                if (value == null)
                {
                    ZoomGestureProxy = null!;
                    zoomGesture = null!;
                }
                else if (value is SwipeToZoom swipeToZoom)
                {
                    ZoomGestureProxy = (SwipeToZoomProxy)swipeToZoom.Implementation;
                    zoomGesture = value;
                }
                else
                {
                    throw new NotSupportedException($"Unrecognized zoom type: {value}");
                }
            }
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:Android.Views.View"></see> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Only on explicit disposal is the size-change implementor detached from the Java
            // view. The field itself is not cleared.
            if (disposing)
            {
                if (implementorAddViewListener != null)
                {
                    RemoveListenerProxy((IDataCaptureViewListenerProxy)implementorAddViewListener);
                }
            }
            // Runs last, because RemoveListenerProxy needs this view's Java peer while it is still
            // valid.
            base.Dispose(disposing);
        }

        /// <seealso cref="IDataCaptureView.SizeChanged"/>
        public new event EventHandler<DataCaptureViewEventArgs> SizeChanged
        {
            // The new keyword hides an inherited SizeChanged member. On add, EventHelper is given
            // the field, the factory and AddListenerProxy, and the lambda appends the handler to
            // the implementor.
            add => EventHelper.AddEventHandler<IDataCaptureViewListenerProxy, DataCaptureViewListenerImplementor>(
              ref implementorAddViewListener,
              CreateDataCaptureViewListenerImplementor,
              AddListenerProxy,
              h =>
              {
                  h.Handler += value;
              }
            );

            // On remove, the handler is taken off the implementor. EventHelper is given IsEmpty
            // and RemoveListenerProxy to decide whether to detach it from Java.
            remove => EventHelper.RemoveEventHandler<IDataCaptureViewListenerProxy, DataCaptureViewListenerImplementor>(
              ref implementorAddViewListener,
              DataCaptureViewListenerImplementor.IsEmpty,
              RemoveListenerProxy,
              h =>
              {
                  h.Handler -= value;
              }
            );
        }

        DataCaptureViewListenerImplementor CreateDataCaptureViewListenerImplementor()
        {
            // The implementor is built with Owner as it stands now; a later SetOwner does not
            // reach an implementor that already exists.
            return new DataCaptureViewListenerImplementor(Owner);
        }

        /// <summary>
        /// JNI member table for the Java class. Every proxy call below looks up its method here by
        /// a "name.signature" string, so each string must match the Java method exactly.
        /// </summary>
        static readonly JniPeerMembers _members =
          new XAPeerMembers("com/evsanix/datacapture/core/ui/DataCaptureView", typeof(DataCaptureViewProxy));

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the same member table.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer says how ownership of
        /// javaReference is handled.
        /// </summary>
        internal DataCaptureViewProxy(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        static IntPtr HandleOf(Java.Lang.Object? value)
        {
            // A null object becomes IntPtr.Zero, which JNI receives as Java null.
            return value == null ? IntPtr.Zero : value.Handle;
        }

        static T GetResult<T>(JniObjectReference reference) where T : class, IJavaObject
        {
            // TransferLocalRef hands the returned local reference to the wrapper, so callers must
            // not delete it. The ! only silences the nullable warning, so a Java null still comes
            // back as null.
            return Java.Lang.Object.GetObject<T>(reference.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        unsafe void InvokeSetter(string signature, Java.Lang.Object? value, bool nonvirtual)
        {
            // Shared by every single-object setter and by each add and remove call. With
            // nonvirtual true, the Java method declared on this class runs; with false, the call
            // dispatches virtually on the Java object.
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(HandleOf(value));
                if (nonvirtual)
                {
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(signature, this, args);
                }
                else
                {
                    _members.InstanceMethods.InvokeAbstractVoidMethod(signature, this, args);
                }
            }
            finally
            {
                // Keeps the managed wrapper, and with it the Java reference behind its handle,
                // alive until the call returns or throws.
                GC.KeepAlive(value);
            }
        }

        internal unsafe DataCaptureContextProxy? DataCaptureContextProxy
        {
            [Register("getDataCaptureContext", "()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
            get => GetResult<DataCaptureContextProxy>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(
              "getDataCaptureContext.()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", this, null));
            [Register("setDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "")]
            set => InvokeSetter(
              "setDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", value, true);
        }

        internal unsafe IFocusGestureProxy? FocusGestureProxy
        {
            [Register("getFocusGesture", "()Lcom/evsanix/datacapture/core/ui/gesture/FocusGesture;", "")]
            get => GetResult<IFocusGestureProxy>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(
              "getFocusGesture.()Lcom/evsanix/datacapture/core/ui/gesture/FocusGesture;", this, null));
            [Register("setFocusGesture", "(Lcom/evsanix/datacapture/core/ui/gesture/FocusGesture;)V", "")]
            set => InvokeSetter(
              "setFocusGesture.(Lcom/evsanix/datacapture/core/ui/gesture/FocusGesture;)V", (Java.Lang.Object?)(object?)value, true);
        }

        internal unsafe AnchorProxy LogoAnchorProxy
        {
            [Register("getLogoAnchor", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")]
            get => GetResult<AnchorProxy>(_members.InstanceMethods.InvokeAbstractObjectMethod(
              "getLogoAnchor.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", this, null));
            [Register("setLogoAnchor", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "")]
            set => InvokeSetter(
              "setLogoAnchor.(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", (Java.Lang.Object?)value, false);
        }

        internal unsafe PointWithUnitProxy LogoOffsetProxy
        {
            [Register("getLogoOffset", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "")]
            get => GetResult<PointWithUnitProxy>(_members.InstanceMethods.InvokeAbstractObjectMethod(
              "getLogoOffset.()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", this, null));
            [Register("setLogoOffset", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
            set => InvokeSetter(
              "setLogoOffset.(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", value, false);
        }

        internal unsafe LogoStyleProxy LogoStyleProxy
        {
            [Register("getLogoStyle", "()Lcom/evsanix/datacapture/core/ui/LogoStyle;", "")]
            get => GetResult<LogoStyleProxy>(_members.InstanceMethods.InvokeAbstractObjectMethod(
              "getLogoStyle.()Lcom/evsanix/datacapture/core/ui/LogoStyle;", this, null));
            [Register("setLogoStyle", "(Lcom/evsanix/datacapture/core/ui/LogoStyle;)V", "")]
            set => InvokeSetter(
              "setLogoStyle.(Lcom/evsanix/datacapture/core/ui/LogoStyle;)V", (Java.Lang.Object?)value, false);
        }

        internal unsafe PointWithUnitProxy PointOfInterestProxy
        {
            [Register("getPointOfInterest", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "")]
            get => GetResult<PointWithUnitProxy>(_members.InstanceMethods.InvokeAbstractObjectMethod(
              "getPointOfInterest.()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", this, null));
            [Register("setPointOfInterest", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
            set => InvokeSetter(
              "setPointOfInterest.(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", value, false);
        }

        internal unsafe MarginsWithUnitProxy ScanAreaMarginsProxy
        {
            [Register("getScanAreaMargins", "()Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;", "")]
            get => GetResult<MarginsWithUnitProxy>(_members.InstanceMethods.InvokeAbstractObjectMethod(
              "getScanAreaMargins.()Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;", this, null));
            [Register("setScanAreaMargins", "(Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;)V", "")]
            set => InvokeSetter(
              "setScanAreaMargins.(Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;)V", value, false);
        }

        /// <summary>
        /// Public and without a managed wrapper. The bool is passed directly as a JNI argument, so
        /// there is no object to keep alive.
        /// </summary>
        public unsafe bool ShouldShowZoomNotification
        {
            [Register("getShouldShowZoomNotification", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod(
              "getShouldShowZoomNotification.()Z", this, null);
            [Register("setShouldShowZoomNotification", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setShouldShowZoomNotification.(Z)V", this, args);
            }
        }

        internal unsafe IZoomGestureProxy? ZoomGestureProxy
        {
            [Register("getZoomGesture", "()Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;", "")]
            get => GetResult<IZoomGestureProxy>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(
              "getZoomGesture.()Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;", this, null));
            [Register("setZoomGesture", "(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;)V", "")]
            set => InvokeSetter(
              "setZoomGesture.(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;)V", (Java.Lang.Object?)(object?)value, true);
        }

        [Register("addControl", "(Lcom/evsanix/datacapture/core/ui/control/Control;)V", "")]
        internal void AddControlProxy(IControlProxy control)
        {
            // This one-argument overload is the one AddControl uses.
            InvokeSetter(
              "addControl.(Lcom/evsanix/datacapture/core/ui/control/Control;)V", (Java.Lang.Object?)(object?)control, true);
        }

        [Register("addControl", "(Lcom/evsanix/datacapture/core/ui/control/Control;Lcom/evsanix/datacapture/core/common/geometry/Anchor;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
        internal unsafe void AddControlProxy(IControlProxy control, AnchorProxy anchor, PointWithUnitProxy offset)
        {
            // Places all three handles in one stackalloc array, and keeps each object alive until
            // the Java call returns.
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(HandleOf((Java.Lang.Object?)(object?)control));
                args[1] = new JniArgumentValue(HandleOf((Java.Lang.Object?)anchor));
                args[2] = new JniArgumentValue(HandleOf(offset));
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                  "addControl.(Lcom/evsanix/datacapture/core/ui/control/Control;Lcom/evsanix/datacapture/core/common/geometry/Anchor;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V",
                  this,
                  args
                );
            }
            finally
            {
                GC.KeepAlive(control);
                GC.KeepAlive(anchor);
                GC.KeepAlive(offset);
            }
        }

        [Register("addListener", "(Lcom/evsanix/datacapture/core/ui/DataCaptureViewListener;)V", "")]
        internal void AddListenerProxy(IDataCaptureViewListenerProxy listener)
        {
            // Registers general view listeners, both the redirectors and the SizeChanged
            // implementor.
            InvokeSetter(
              "addListener.(Lcom/evsanix/datacapture/core/ui/DataCaptureViewListener;)V", (Java.Lang.Object?)(object?)listener, true);
        }

        [Register("addListener", "(Lcom/evsanix/datacapture/core/ui/DataCaptureViewSizeListener;)V", "")]
        internal void AddListenerProxy(IDataCaptureViewSizeListener listener)
        {
            // A separate overload whose Java signature takes a size listener; Java picks the
            // method by that signature, not by the managed type.
            InvokeSetter(
              "addListener.(Lcom/evsanix/datacapture/core/ui/DataCaptureViewSizeListener;)V", (Java.Lang.Object?)(object?)listener, true);
        }

        [Register("addOverlay", "(Lcom/evsanix/datacapture/core/ui/overlay/DataCaptureOverlay;)V", "")]
        internal void AddOverlayProxy(IDataCaptureOverlayProxy overlay)
        {
            InvokeSetter(
              "addOverlay.(Lcom/evsanix/datacapture/core/ui/overlay/DataCaptureOverlay;)V", (Java.Lang.Object?)(object?)overlay, true);
        }

        [Register("get_notificationPresenter", "()Lcom/evsanix/datacapture/core/ui/notification/NotificationPresenter;", "")]
        public unsafe INotificationPresenter Get_notificationPresenter()
        {
            // Fetches the presenter from Java on each call, wrapping a new reference every time.
            return GetResult<INotificationPresenter>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(
              "get_notificationPresenter.()Lcom/evsanix/datacapture/core/ui/notification/NotificationPresenter;", this, null));
        }

        [Register("mapFramePointToView", "(Lcom/evsanix/datacapture/core/common/geometry/Point;)Lcom/evsanix/datacapture/core/common/geometry/Point;", "")]
        internal unsafe PointProxy MapFramePointToViewProxy(PointProxy point)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null point is passed as Java null; the mapped point is wrapped with GetResult.
                args[0] = new JniArgumentValue(HandleOf(point));
                return GetResult<PointProxy>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(
                  "mapFramePointToView.(Lcom/evsanix/datacapture/core/common/geometry/Point;)Lcom/evsanix/datacapture/core/common/geometry/Point;",
                  this,
                  args
                ));
            }
            finally
            {
                GC.KeepAlive(point);
            }
        }

        [Register("mapFrameQuadrilateralToView", "(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;)Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "")]
        internal unsafe QuadrilateralProxy MapFrameQuadrilateralToViewProxy(QuadrilateralProxy quadrilateral)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Same pattern as MapFramePointToViewProxy, with a quadrilateral in place of a
                // point.
                args[0] = new JniArgumentValue(HandleOf(quadrilateral));
                return GetResult<QuadrilateralProxy>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(
                  "mapFrameQuadrilateralToView.(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;)Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;",
                  this,
                  args
                ));
            }
            finally
            {
                GC.KeepAlive(quadrilateral);
            }
        }

        [Register("newInstance", "(Landroid/content/Context;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)Lcom/evsanix/datacapture/core/ui/DataCaptureView;", "")]
        static unsafe DataCaptureViewProxy CreateProxy(Context context, DataCaptureContextProxy? dataCaptureContext)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(HandleOf(context));
                args[1] = new JniArgumentValue(HandleOf(dataCaptureContext));
                // A static call with no instance. The returned Java view is wrapped as a
                // DataCaptureViewProxy through the runtime constructor.
                return GetResult<DataCaptureViewProxy>(_members.StaticMethods.InvokeObjectMethod(
                  "newInstance.(Landroid/content/Context;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)Lcom/evsanix/datacapture/core/ui/DataCaptureView;",
                  args
                ));
            }
            finally
            {
                GC.KeepAlive(context);
                GC.KeepAlive(dataCaptureContext);
            }
        }

        [Register("removeControl", "(Lcom/evsanix/datacapture/core/ui/control/Control;)V", "")]
        internal void RemoveControlProxy(IControlProxy control)
        {
            InvokeSetter(
              "removeControl.(Lcom/evsanix/datacapture/core/ui/control/Control;)V", (Java.Lang.Object?)(object?)control, true);
        }

        [Register("removeListener", "(Lcom/evsanix/datacapture/core/ui/DataCaptureViewListener;)V", "")]
        internal void RemoveListenerProxy(IDataCaptureViewListenerProxy listener)
        {
            // Must receive the same proxy object that was added, which is why AddListener and
            // RemoveListener share the listeners map.
            InvokeSetter(
              "removeListener.(Lcom/evsanix/datacapture/core/ui/DataCaptureViewListener;)V", (Java.Lang.Object?)(object?)listener, true);
        }

        [Register("removeListener", "(Lcom/evsanix/datacapture/core/ui/DataCaptureViewSizeListener;)V", "")]
        internal void RemoveListenerProxy(IDataCaptureViewSizeListener listener)
        {
            // The size-listener counterpart of AddListenerProxy, picked by its Java signature.
            InvokeSetter(
              "removeListener.(Lcom/evsanix/datacapture/core/ui/DataCaptureViewSizeListener;)V", (Java.Lang.Object?)(object?)listener, true);
        }

        [Register("removeOverlay", "(Lcom/evsanix/datacapture/core/ui/overlay/DataCaptureOverlay;)V", "")]
        internal void RemoveOverlayProxy(IDataCaptureOverlayProxy overlay)
        {
            // Called nonvirtually with the overlay proxy, like AddOverlayProxy.
            InvokeSetter(
              "removeOverlay.(Lcom/evsanix/datacapture/core/ui/overlay/DataCaptureOverlay;)V", (Java.Lang.Object?)(object?)overlay, true);
        }

        [Register("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        internal unsafe void SetPropertyProxy(string name, Java.Lang.Object value)
        {
            // Creates a Java string as a local reference; the finally deletes it after the call,
            // so repeated calls do not pile up local references.
            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeName);
                args[1] = new JniArgumentValue(HandleOf(value));
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                  "setProperty.(Ljava/lang/String;Ljava/lang/Object;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
                // Keeps the value's wrapper alive until setProperty has returned.
                GC.KeepAlive(value);
            }
        }
    }
}
