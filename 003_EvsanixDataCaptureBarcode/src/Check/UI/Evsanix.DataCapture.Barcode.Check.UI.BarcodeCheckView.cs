/*
 * Wraps a Java barcode check view as an Android FrameLayout so managed code can create, configure
 * and drive it. Create checks its arguments and builds a new BarcodeCheckCache. It then passes the
 * Implementation objects of the managed BarcodeCheck, DataCaptureContext, settings and optional
 * camera settings to a JNI constructor, after which the cache is registered as a listener on the
 * BarcodeCheck. Public properties and lifecycle methods forward to internal proxy members, which
 * call the Java methods by name and signature through the shared _members table. Highlight and
 * annotation providers and the tap listener each get a wrapper that also holds the cache, so
 * Java-side callbacks reach managed code together with that shared state.
 */
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Check.Capture;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations;
using Evsanix.DataCapture.Barcode.Check.UI.Highlight;
using Evsanix.DataCapture.Barcode.Check.UI.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Source;
using System;

namespace Evsanix.DataCapture.Barcode.Check.UI
{
    /// <summary>
    /// Binds this managed type to the named Java class. DoNotGenerateAcw tells the build not to
    /// emit a separate Java wrapper for it, so the existing Java class is used directly.
    /// </summary>
    [Register ("com/evsanix/datacapture/barcode/check/ui/BarcodeCheckView", DoNotGenerateAcw=true)]
    public sealed class BarcodeCheckView : FrameLayout
    {
        /// <summary>
        /// Managed BarcodeCheck, kept so the tap listener implementor can be built with it; the
        /// Java view itself only ever receives its Implementation.
        /// </summary>
        private readonly BarcodeCheck barcodeCheck;
        /// <summary>
        /// One cache per view, created in Create. It is a listener on barcodeCheck and is also the
        /// state handed to every provider redirector and to the tap listener implementor.
        /// </summary>
        private readonly BarcodeCheckCache barcodeCheckCache;
        /// <summary>
        /// Last managed highlight provider assigned. The getter returns this field rather than
        /// reading back from Java, so callers get their own object back, not the redirector.
        /// </summary>
        private IBarcodeCheckHighlightProvider? highlightProvider;
        private IBarcodeCheckAnnotationProvider? annotationProvider;
        /// <summary>
        /// Single listener object shared by all subscribers of HighlightForBarcodeTapped;
        /// EventHelper receives it by reference so it can create or clear it.
        /// </summary>
        BarcodeCheckViewUiListenerImplementor? implementorBarcodeCheckViewUiListener;

        /// <summary>
        /// The five-argument JNI constructor runs first, so the Java view exists before the cache
        /// is stored and registered. Each Implementation is cast through object, so a value of
        /// another type throws InvalidCastException. Camera settings are the exception: they use
        /// as, so they become null (sent to Java as a zero handle) when absent or of another type.
        /// </summary>
        private BarcodeCheckView (ViewGroup parentView, BarcodeCheck barcodeCheck, DataCaptureContext dataCaptureContext, BarcodeCheckViewSettings settings, CameraSettings? cameraSettings, BarcodeCheckCache barcodeCheckCache)
            : this (
                parentView,
                (global::Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.BarcodeCheckProxy) (object) barcodeCheck.Implementation,
                (global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy) (object) dataCaptureContext.Implementation,
                (BarcodeCheckViewSettingsProxy) (object) settings.Implementation,
                (object?) cameraSettings?.Implementation as global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraSettingsProxy)
        {
            this.barcodeCheckCache = barcodeCheckCache;
            this.barcodeCheck = barcodeCheck;
            // Registering the cache with the BarcodeCheck lets it receive that object's listener
            // callbacks; the same instance is later given to each provider redirector and to the
            // tap listener implementor.
            this.barcodeCheck.AddListener (this.barcodeCheckCache);
        }

        /// <summary>
        /// Public factory. parentView, barcodeCheck, dataCaptureContext and settings must be
        /// non-null, while cameraSettings may be null. Each call builds its own BarcodeCheckCache,
        /// so views made by separate calls do not share one.
        /// </summary>
        public static BarcodeCheckView Create (ViewGroup parentView, BarcodeCheck barcodeCheck, DataCaptureContext dataCaptureContext, BarcodeCheckViewSettings settings, CameraSettings? cameraSettings)
        {
            // Checking here fails with an ArgumentNullException naming the argument, before any
            // Implementation cast or JNI call is attempted.
            ArgumentNullException.ThrowIfNull (parentView, nameof (parentView));
            ArgumentNullException.ThrowIfNull (barcodeCheck, nameof (barcodeCheck));
            ArgumentNullException.ThrowIfNull (dataCaptureContext, nameof (dataCaptureContext));
            ArgumentNullException.ThrowIfNull (settings, nameof (settings));
            return new BarcodeCheckView (parentView, barcodeCheck, dataCaptureContext, settings, cameraSettings, new BarcodeCheckCache ());
        }

        public IBarcodeCheckHighlightProvider? HighlightProvider {
            get {
                return highlightProvider;
            }
            set {
                // A non-null provider is wrapped in a redirector holding the cache and set on the
                // Java view; null clears the Java provider. The Java call happens before the field
                // is updated, so if that call throws, the getter still returns the previous
                // provider.
                HighlightProviderProxy = value != null ? new global::Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.BarcodeCheckHighlightProviderRedirector (value, barcodeCheckCache) : null;
                highlightProvider = value;
            }
        }

        public IBarcodeCheckAnnotationProvider? AnnotationProvider {
            get {
                return annotationProvider;
            }
            set {
                // Same pattern as HighlightProvider: wrap the provider with the cache and push it
                // to Java, or pass null to clear it, then remember the managed provider for the
                // getter.
                AnnotationProviderProxy = value != null ? new global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckAnnotationProviderRedirector (value, barcodeCheckCache) : null;
                annotationProvider = value;
            }
        }

        /// <summary>
        /// The three visibility flags are plain pass-throughs: each get and each set is a JNI
        /// boolean call, and nothing is cached on the managed side.
        /// </summary>
        public bool ShouldShowTorchControl {
            get { return ShouldShowTorchControlProxy; }
            set { ShouldShowTorchControlProxy = value; }
        }

        public bool ShouldShowZoomControl {
            get { return ShouldShowZoomControlProxy; }
            set { ShouldShowZoomControlProxy = value; }
        }

        public bool ShouldShowCameraSwitchControl {
            get { return ShouldShowCameraSwitchControlProxy; }
            set { ShouldShowCameraSwitchControlProxy = value; }
        }

        /// <summary>
        /// Anchor positions are converted on every access. ToNative turns the managed Anchor into
        /// an AnchorProxy for the Java setter, and FromNative maps the AnchorProxy returned by Java
        /// back to an Anchor. ZoomControlPosition and CameraSwitchControlPosition work the same
        /// way.
        /// </summary>
        public Anchor TorchControlPosition {
            get { return global::Evsanix.DataCapture.Core.Extensions.Android.Extensions.FromNative (TorchControlPositionProxy); }
            set { TorchControlPositionProxy = global::Evsanix.DataCapture.Core.Extensions.Android.Extensions.ToNative (value); }
        }

        public Anchor ZoomControlPosition {
            get { return global::Evsanix.DataCapture.Core.Extensions.Android.Extensions.FromNative (ZoomControlPositionProxy); }
            set { ZoomControlPositionProxy = global::Evsanix.DataCapture.Core.Extensions.Android.Extensions.ToNative (value); }
        }

        public Anchor CameraSwitchControlPosition {
            get { return global::Evsanix.DataCapture.Core.Extensions.Android.Extensions.FromNative (CameraSwitchControlPositionProxy); }
            set { CameraSwitchControlPositionProxy = global::Evsanix.DataCapture.Core.Extensions.Android.Extensions.ToNative (value); }
        }

        /// <summary>
        /// Start, Stop and Reset each make one nonvirtual JNI call to the Java method start, stop
        /// or reset.
        /// </summary>
        public void Start ()
        {
            StartProxy ();
        }

        public void Stop ()
        {
            StopProxy ();
        }

        /// <summary>
        /// Pause reaches the same Java onPause call as OnPause below, so the two have the same
        /// effect.
        /// </summary>
        public void Pause ()
        {
            OnPauseProxy ();
        }

        public void Reset ()
        {
            ResetProxy ();
        }

        /// <summary>
        /// Forwards to Java onResume through OnResumeProxy.
        /// </summary>
        public void OnResume ()
        {
            OnResumeProxy ();
        }

        public void OnPause ()
        {
            OnPauseProxy ();
        }

        /// <summary>
        /// All subscriptions share one BarcodeCheckViewUiListenerImplementor, built with this view,
        /// the BarcodeCheck and the cache. Adding a handler passes the factory and AddUiListener to
        /// EventHelper so the implementor can be created and set as the Java UI listener. The
        /// lambda then attaches the handler to it.
        /// </summary>
        public event EventHandler<HighlightForBarcodeTappedEventArgs> HighlightForBarcodeTapped {
            add {
                EventHelper.AddEventHandler<IBarcodeCheckViewUiListenerProxy, BarcodeCheckViewUiListenerImplementor> (
                    ref implementorBarcodeCheckViewUiListener,
                    CreateBarcodeCheckViewUiListenerImplementor,
                    AddUiListener,
                    h => h.OnHighlightForBarcodeTappedHandler += value);
            }
            remove {
                // Removing a handler detaches it from the implementor. EventHelper is given
                // IsEmpty and RemoveUiListener so it can test whether the implementor still has
                // handlers and clear the Java listener.
                EventHelper.RemoveEventHandler<IBarcodeCheckViewUiListenerProxy, BarcodeCheckViewUiListenerImplementor> (
                    ref implementorBarcodeCheckViewUiListener,
                    BarcodeCheckViewUiListenerImplementor.IsEmpty,
                    RemoveUiListener,
                    h => h.OnHighlightForBarcodeTappedHandler -= value);
            }
        }

        /// <summary>
        /// Factory passed to EventHelper. The implementor gets this view, the managed BarcodeCheck
        /// and the shared cache, which is the same cache the provider redirectors hold.
        /// </summary>
        private BarcodeCheckViewUiListenerImplementor CreateBarcodeCheckViewUiListenerImplementor ()
        {
            return new BarcodeCheckViewUiListenerImplementor (this, barcodeCheck, barcodeCheckCache);
        }

        /// <summary>
        /// Sets the listener on the Java view. The Java view has one listener slot, so this
        /// replaces any earlier listener.
        /// </summary>
        private void AddUiListener (IBarcodeCheckViewUiListenerProxy listener)
        {
            UiListenerProxy = listener;
        }

        /// <summary>
        /// The argument is ignored: with a single Java listener slot, removal simply sets that slot
        /// to null.
        /// </summary>
        private void RemoveUiListener (IBarcodeCheckViewUiListenerProxy listener)
        {
            UiListenerProxy = null;
        }

        /// <summary>
        /// JNI member table for the Java class named in Register. Every proxy member below looks up
        /// its Java method through this table using a name.signature string.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/check/ui/BarcodeCheckView", typeof (BarcodeCheckView));

        /// <summary>
        /// JNI handle of the Java class reference resolved by _members.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Exposes the member table to the Java.Interop base classes; the attributes hide it from
        /// the debugger and from code completion.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this binding's Java class and managed type to
        /// the base view machinery, both taken from _members.
        /// </summary>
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

        /// <summary>
        /// Used by the runtime to wrap an existing Java instance. It only stores the handle under
        /// the given ownership and runs no managed setup, so barcodeCheck and the cache stay null
        /// for such a wrapper.
        /// </summary>
        internal BarcodeCheckView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java view through JNI without camera settings. The base call starts with a
        /// zero handle and DoNotTransfer, so no Java object is made there.
        /// </summary>
        [Register (".ctor", "(Landroid/view/ViewGroup;Lcom/evsanix/datacapture/barcode/check/capture/BarcodeCheck;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/check/ui/BarcodeCheckViewSettings;)V", "")]
        internal unsafe BarcodeCheckView (global::Android.Views.ViewGroup parentView, global::Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.BarcodeCheckProxy barcodeCheck, global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy dataCaptureContext, BarcodeCheckViewSettingsProxy settings) : base (
                unchecked ((global::System.IntPtr) 0),
                global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer is already attached to this instance, so the JNI
            // construction below is skipped.
            if (Handle != global::System.IntPtr.Zero)
                return;

            try {
                
                // The arguments live on the stack for this call only, and each null proxy becomes
                // a zero handle, which Java receives as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((parentView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parentView).Handle);
                __args [1] = new JniArgumentValue ((barcodeCheck == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeCheck).Handle);
                __args [2] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
                __args [3] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
                // StartCreateInstance creates the Java instance for this constructor signature,
                // and SetHandle adopts the returned local reference so this peer owns it.
                // FinishCreateInstance then completes construction with the same signature and
                // arguments. Keep these three steps in this order.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/ViewGroup;Lcom/evsanix/datacapture/barcode/check/capture/BarcodeCheck;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/check/ui/BarcodeCheckViewSettings;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/view/ViewGroup;Lcom/evsanix/datacapture/barcode/check/capture/BarcodeCheck;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/check/ui/BarcodeCheckViewSettings;)V", this, __args);
            } finally {
                // KeepAlive keeps the managed wrappers reachable until the JNI calls have finished
                // with their raw handles, so a collection cannot release those Java references
                // mid-call.
                GC.KeepAlive(parentView);
                GC.KeepAlive(barcodeCheck);
                GC.KeepAlive(dataCaptureContext);
                GC.KeepAlive(settings);
            }
        }
        
        /// <summary>
        /// Same sequence as the four-argument constructor, with camera settings as a fifth,
        /// nullable argument. The private constructor uses this overload.
        /// </summary>
        [Register (".ctor", "(Landroid/view/ViewGroup;Lcom/evsanix/datacapture/barcode/check/capture/BarcodeCheck;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/check/ui/BarcodeCheckViewSettings;Lcom/evsanix/datacapture/core/source/CameraSettings;)V", "")]
        internal unsafe BarcodeCheckView (global::Android.Views.ViewGroup parentView, global::Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.BarcodeCheckProxy barcodeCheck, global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy dataCaptureContext, BarcodeCheckViewSettingsProxy settings, global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraSettingsProxy? cameraSettings) : base (
                unchecked ((global::System.IntPtr) 0),
                global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;

            try {
                
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue ((parentView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parentView).Handle);
                __args [1] = new JniArgumentValue ((barcodeCheck == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeCheck).Handle);
                __args [2] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
                __args [3] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
                // cameraSettings is null whenever Create receives no camera settings or their
                // Implementation is not a CameraSettingsProxy; Java then gets a null reference.
                __args [4] = new JniArgumentValue ((cameraSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraSettings).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/ViewGroup;Lcom/evsanix/datacapture/barcode/check/capture/BarcodeCheck;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/check/ui/BarcodeCheckViewSettings;Lcom/evsanix/datacapture/core/source/CameraSettings;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/view/ViewGroup;Lcom/evsanix/datacapture/barcode/check/capture/BarcodeCheck;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/check/ui/BarcodeCheckViewSettings;Lcom/evsanix/datacapture/core/source/CameraSettings;)V", this, __args);
            } finally {
                GC.KeepAlive(parentView);
                GC.KeepAlive(barcodeCheck);
                GC.KeepAlive(dataCaptureContext);
                GC.KeepAlive(settings);
                GC.KeepAlive(cameraSettings);
            }
        }
        
        /// <summary>
        /// Raw Java annotation provider. The getter wraps whatever object the Java view holds,
        /// which is the redirector set by AnnotationProvider rather than the caller's provider, and
        /// returns null if Java holds none.
        /// </summary>
        internal unsafe global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.IBarcodeCheckAnnotationProviderProxy? AnnotationProviderProxy {
            [Register ("getAnnotationProvider", "()Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationProvider;", "")]
            get {
                // The method is found by its full name.signature string, so a mismatch with the
                // Java class fails at run time rather than at build time.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.IBarcodeCheckAnnotationProviderProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAnnotationProvider.()Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationProvider;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            
            [Register ("setAnnotationProvider", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationProvider;)V", "")]
            set {
                // __id names the Java method and its JNI signature; keep it in step with the
                // Register attribute above.
                const string __id = "setAnnotationProvider.(Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationProvider;)V";
                
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value is sent as a zero handle, which clears the provider on the Java
                    // side; KeepAlive below holds the wrapper until the call returns.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive(value);
                }
            }
        }
        
        /// <summary>
        /// Anchor is passed as a Java object, so this setter uses the same null-to-zero-handle and
        /// KeepAlive pattern as the providers.
        /// </summary>
        internal unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy CameraSwitchControlPositionProxy {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.ui']/class[@name='BarcodeCheckView']/method[@name='getCameraSwitchControlPosition' and count(parameter)=0]"
            [Register ("getCameraSwitchControlPosition", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")]
            get {
                // TransferLocalRef hands the JNI local reference returned by the call over to the
                // resulting wrapper.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCameraSwitchControlPosition.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.ui']/class[@name='BarcodeCheckView']/method[@name='setCameraSwitchControlPosition' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Anchor']]"
            [Register ("setCameraSwitchControlPosition", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "")]
            set {
                const string __id = "setCameraSwitchControlPosition.(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V";
                
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive(value);
                }
            }
        }
        
        /// <summary>
        /// Backs HighlightProvider; its setter receives either the redirector or null.
        /// </summary>
        internal unsafe global::Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.IBarcodeCheckHighlightProviderProxy? HighlightProviderProxy {
            [Register ("getHighlightProvider", "()Lcom/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckHighlightProvider;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.IBarcodeCheckHighlightProviderProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getHighlightProvider.()Lcom/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckHighlightProvider;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            
            [Register ("setHighlightProvider", "(Lcom/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckHighlightProvider;)V", "")]
            set {
                const string __id = "setHighlightProvider.(Lcom/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckHighlightProvider;)V";
                
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive(value);
                }
            }
        }
        
        /// <summary>
        /// Boolean proxies need no try/finally or KeepAlive: a bool is passed by value, so there is
        /// no managed wrapper whose handle could be released during the call.
        /// </summary>
        internal unsafe bool ShouldShowCameraSwitchControlProxy {
            [Register ("getShouldShowCameraSwitchControl", "()Z", "")]
            get {
                
                // The JNI boolean result maps directly to bool.
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getShouldShowCameraSwitchControl.()Z", this, null);
                return __rm;
            }
            
            [Register ("setShouldShowCameraSwitchControl", "(Z)V", "")]
            set {
                
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setShouldShowCameraSwitchControl.(Z)V", this, __args);
            }
        }
        
        /// <summary>
        /// Backs ShouldShowTorchControl, using the same pattern as the camera switch flag.
        /// </summary>
        internal unsafe bool ShouldShowTorchControlProxy {
            [Register ("getShouldShowTorchControl", "()Z", "")]
            get {
                
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getShouldShowTorchControl.()Z", this, null);
                return __rm;
            }
            
            [Register ("setShouldShowTorchControl", "(Z)V", "")]
            set {
                
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setShouldShowTorchControl.(Z)V", this, __args);
            }
        }
        
        /// <summary>
        /// Backs ShouldShowZoomControl.
        /// </summary>
        internal unsafe bool ShouldShowZoomControlProxy {
            [Register ("getShouldShowZoomControl", "()Z", "")]
            get {
                
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getShouldShowZoomControl.()Z", this, null);
                return __rm;
            }
            
            [Register ("setShouldShowZoomControl", "(Z)V", "")]
            set {
                
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setShouldShowZoomControl.(Z)V", this, __args);
            }
        }
        
        /// <summary>
        /// Backs TorchControlPosition; values arrive from and are returned to the Extensions
        /// conversions.
        /// </summary>
        internal unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy TorchControlPositionProxy {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.ui']/class[@name='BarcodeCheckView']/method[@name='getTorchControlPosition' and count(parameter)=0]"
            [Register ("getTorchControlPosition", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTorchControlPosition.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.ui']/class[@name='BarcodeCheckView']/method[@name='setTorchControlPosition' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Anchor']]"
            [Register ("setTorchControlPosition", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "")]
            set {
                const string __id = "setTorchControlPosition.(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V";
                
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive(value);
                }
            }
        }
        
        /// <summary>
        /// Java-side UI listener slot, written in this class only through AddUiListener and
        /// RemoveUiListener.
        /// </summary>
        internal unsafe global::Evsanix.DataCapture.Barcode.Check.UI.IBarcodeCheckViewUiListenerProxy? UiListenerProxy {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.ui']/class[@name='BarcodeCheckView']/method[@name='getUiListener' and count(parameter)=0]"
            [Register ("getUiListener", "()Lcom/evsanix/datacapture/barcode/check/ui/BarcodeCheckViewUiListener;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.IBarcodeCheckViewUiListenerProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getUiListener.()Lcom/evsanix/datacapture/barcode/check/ui/BarcodeCheckViewUiListener;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.ui']/class[@name='BarcodeCheckView']/method[@name='setUiListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.check.ui.BarcodeCheckViewUiListener']]"
            [Register ("setUiListener", "(Lcom/evsanix/datacapture/barcode/check/ui/BarcodeCheckViewUiListener;)V", "")]
            set {
                const string __id = "setUiListener.(Lcom/evsanix/datacapture/barcode/check/ui/BarcodeCheckViewUiListener;)V";
                
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null maps to a zero handle here, which is how RemoveUiListener clears the
                    // Java listener.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive(value);
                }
            }
        }
        
        /// <summary>
        /// Backs ZoomControlPosition.
        /// </summary>
        internal unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy ZoomControlPositionProxy {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.ui']/class[@name='BarcodeCheckView']/method[@name='getZoomControlPosition' and count(parameter)=0]"
            [Register ("getZoomControlPosition", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getZoomControlPosition.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.ui']/class[@name='BarcodeCheckView']/method[@name='setZoomControlPosition' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Anchor']]"
            [Register ("setZoomControlPosition", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "")]
            set {
                const string __id = "setZoomControlPosition.(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V";
                
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive(value);
                }
            }
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.ui']/class[@name='BarcodeCheckView']/method[@name='onDestroy' and count(parameter)=0]"
        [Register ("onDestroy", "()V", "")]
        internal unsafe void OnDestroyProxy ()
        {
            // A nonvirtual call like this one invokes the method declared on the bound Java class,
            // even if the Java object's runtime class overrides it.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("onDestroy.()V", this, null);
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.ui']/class[@name='BarcodeCheckView']/method[@name='onPause' and count(parameter)=0]"
        [Register ("onPause", "()V", "")]
        internal unsafe void OnPauseProxy ()
        {
            // Target of both Pause and OnPause.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("onPause.()V", this, null);
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.ui']/class[@name='BarcodeCheckView']/method[@name='onResume' and count(parameter)=0]"
        [Register ("onResume", "()V", "")]
        internal unsafe void OnResumeProxy ()
        {
            // Target of OnResume.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("onResume.()V", this, null);
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.ui']/class[@name='BarcodeCheckView']/method[@name='reset' and count(parameter)=0]"
        [Register ("reset", "()V", "")]
        internal unsafe void ResetProxy ()
        {
            // Target of Reset.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("reset.()V", this, null);
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.ui']/class[@name='BarcodeCheckView']/method[@name='start' and count(parameter)=0]"
        [Register ("start", "()V", "")]
        internal unsafe void StartProxy ()
        {
            // Target of Start.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("start.()V", this, null);
        }
        
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.ui']/class[@name='BarcodeCheckView']/method[@name='stop' and count(parameter)=0]"
        [Register ("stop", "()V", "")]
        internal unsafe void StopProxy ()
        {
            // Target of Stop.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("stop.()V", this, null);
        }
        
    }
}
