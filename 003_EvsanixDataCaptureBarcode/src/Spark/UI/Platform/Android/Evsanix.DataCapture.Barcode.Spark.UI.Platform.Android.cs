/*
 * Wraps a native Android scanning view in a managed proxy that forwards each property, method and
 * event to the Java view through JNI. Public properties convert between .NET types and Java types,
 * such as nullable colors to Java integers or a managed feedback delegate to a redirector, then
 * delegate to internal members that do the raw JNI calls. The three UI events share one listener
 * implementor object, which is registered with the Java view only while it has subscribers. The
 * static CreateProxy methods build the Java view and wrap the returned handle. Owner must be set
 * before the first event subscription, because the listener is built with the Owner value current
 * at that moment.
 */
namespace Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android {
	/// <summary>
	/// Managed peer for the registered Java view class; DoNotGenerateAcw tells the Android build
	/// not to emit a Java callable wrapper, so this type only wraps instances that already exist on
	/// the Java side. It is a RelativeLayout, so it can be added to view hierarchies directly, and
	/// it implements the internal view interface and the ownership contract for the public
	/// SparkScanView.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/ui/SparkScanView", DoNotGenerateAcw=true)]
	internal sealed class SparkScanViewProxy : global::Android.Widget.RelativeLayout, global::Evsanix.DataCapture.Barcode.Spark.UI.Internals.ISparkScanView, global::Evsanix.DataCapture.Common.Internals.IOwnedBy<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView>, global::System.IDisposable {
		/// <summary>
		/// Caches the JNI class and method lookups for this Java class; every instance and static
		/// call in this type resolves its method id through this one static object, keyed by the
		/// "name.signature" strings below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/spark/ui/SparkScanView", typeof (SparkScanViewProxy));

		/// <summary>
		/// Raw JNI class handle, read from the cached peer type; `new` hides the inherited member
		/// of the same name so lookups for this class use this Java class and not the base layout
		/// class.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime base class the member cache for this Java class, so inherited calls
		/// made through JniPeerMembers resolve against this view type and not against
		/// RelativeLayout.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the runtime base compares against when deciding how to dispatch calls;
		/// it must point at the same class as _members or inherited members would target the wrong
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; the runtime base uses it together with the
		/// class handle to tell whether a call comes from this exact wrapper type or from a managed
		/// subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime when it wraps an existing Java handle, for example by GetObject in
		/// CreateProxy; transfer says whether this wrapper takes over the reference or makes its
		/// own copy.
		/// </summary>
		internal SparkScanViewProxy (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the public SparkScanView that owns this proxy; it is set through the explicit
		/// IOwnedBy.SetOwner and read by Owner.
		/// </summary>
		readonly global::Evsanix.DataCapture.Common.Internals.OwnershipHandler<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView> ownershipHandler = new global::Evsanix.DataCapture.Common.Internals.OwnershipHandler<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView> ();
		/// <summary>
		/// Returns whatever owner the handler holds; it is passed to each new listener implementor,
		/// so event args can refer to the public view.
		/// </summary>
		public SparkScanView Owner {
			get { return ownershipHandler.Owner; }
		}
		/// <summary>
		/// Explicit interface member, so only callers that hold the proxy as IOwnedBy can change
		/// the owner; null is accepted by the signature and passed straight to the handler.
		/// </summary>
		void global::Evsanix.DataCapture.Common.Internals.IOwnedBy<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView>.SetOwner (global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView? owner) => ownershipHandler.SetOwner (owner);


		/// <summary>
		/// Managed delegate last set through Feedback; the getter returns this field and does not
		/// read back from Java, so it reflects only what this proxy was given.
		/// </summary>
		global::Evsanix.DataCapture.Barcode.Spark.Feedback.ISparkScanFeedbackDelegate? feedbackDelegate;
		/// <summary>
		/// Single listener object shared by all three UI events; it stays null until the first
		/// subscription and is passed by ref to the event helper, which can create or clear it.
		/// </summary>
		SparkScanViewUiListenerImplementor? implementorSparkScanViewUiListener;

		/// <summary>
		/// Public factory: unwraps each public object to its Android implementation proxy and calls
		/// the four-argument CreateProxy. The result is nullable because the wrapped Java return
		/// value may be null.
		/// </summary>
		public static SparkScanViewProxy? Create (global::Android.Views.View parentView, global::Evsanix.DataCapture.Core.Capture.DataCaptureContext context, global::Evsanix.DataCapture.Barcode.Spark.Capture.SparkScan sparkScan, global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewSettings settings)
		{
			// Each cast is a direct cast, so an Implementation of another type throws
			// InvalidCastException. A null context, sparkScan or settings throws
			// NullReferenceException before any JNI call is made.
			return CreateProxy (parentView, ((global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy) context.Implementation), ((global::Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.SparkScanProxy) sparkScan.Implementation), ((SparkScanViewSettingsProxy) settings.Implementation));
		}


		/// <summary>
		/// Plain pass-through to the JNI property; each get and set is a native call, with no
		/// managed caching.
		/// </summary>
		public bool BarcodeCountButtonVisible {
			get => BarcodeCountButtonVisibleProxy;
			set => BarcodeCountButtonVisibleProxy = value;
		}


		/// <summary>
		/// Builds a new managed Brush wrapper on every read from the default brush exposed by the
		/// defaults proxy, cast to the internal brush interface; callers that compare instances
		/// will get different objects.
		/// </summary>
		public static global::Evsanix.DataCapture.Core.UI.Style.Brush DefaultBrush {
			get => new global::Evsanix.DataCapture.Core.UI.Style.Brush ((global::Evsanix.DataCapture.Core.UI.Style.Internals.IBrush) global::Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.SparkScanViewDefaultsProxy.DefaultBrush);
		}

		/// <summary>
		/// Static, so it can be queried before any view exists; it calls the Java static getter on
		/// every read rather than caching the answer.
		/// </summary>
		public static bool HardwareTriggerSupported {
			get => HardwareTriggerSupportedProxy ();
		}

		/// <summary>
		/// Subscribing goes through the shared event helper with four pieces: the ref to the shared
		/// implementor, a factory to build it, SetListenerProxy to register it with Java, and a
		/// lambda that attaches this handler to the implementor's count-button event.
		/// </summary>
		public event global::System.EventHandler<SparkScanViewEventArgs>? BarcodeCountButtonTapped {
			add {
				// The factory and SetListenerProxy are handed to the helper rather than called
				// here, so this accessor does not itself decide when a new implementor is built or
				// registered.
				global::Evsanix.DataCapture.Common.Internals.EventHelper.AddEventHandler<global::Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanViewUiListenerProxy, SparkScanViewUiListenerImplementor> (
						ref implementorSparkScanViewUiListener,
						CreateSparkScanViewUiListenerImplementor,
						SetListenerProxy,
						(h) => h.OnBarcodeCountButtonTapHandler += value);
			}
			// Removal is the mirror image: the helper detaches the handler, and the IsEmpty test
			// decides whether the implementor has no handlers left. When it is empty, the lambda
			// calls SetListenerProxy(null) and ignores its argument, unregistering the listener
			// from the Java view.
			remove {
				global::Evsanix.DataCapture.Common.Internals.EventHelper.RemoveEventHandler<global::Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanViewUiListenerProxy, SparkScanViewUiListenerImplementor> (
						ref implementorSparkScanViewUiListener,
						SparkScanViewUiListenerImplementor.IsEmpty,
						v => SetListenerProxy (null),
						(h) => h.OnBarcodeCountButtonTapHandler -= value);
			}
		}

		/// <summary>
		/// Same wiring as BarcodeCountButtonTapped, with the same shared implementor; only the
		/// handler field on the implementor differs, so subscribers to either event keep the one
		/// Java listener registered.
		/// </summary>
		public event global::System.EventHandler<SparkScanViewEventArgs>? BarcodeFindButtonTapped {
			add {
				global::Evsanix.DataCapture.Common.Internals.EventHelper.AddEventHandler<global::Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanViewUiListenerProxy, SparkScanViewUiListenerImplementor> (
						ref implementorSparkScanViewUiListener,
						CreateSparkScanViewUiListenerImplementor,
						SetListenerProxy,
						(h) => h.OnBarcodeFindButtonTapHandler += value);
			}
			remove {
				global::Evsanix.DataCapture.Common.Internals.EventHelper.RemoveEventHandler<global::Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanViewUiListenerProxy, SparkScanViewUiListenerImplementor> (
						ref implementorSparkScanViewUiListener,
						SparkScanViewUiListenerImplementor.IsEmpty,
						v => SetListenerProxy (null),
						(h) => h.OnBarcodeFindButtonTapHandler -= value);
			}
		}

		/// <summary>
		/// Passes the Owner value current at this moment; if the owner is set later, an implementor
		/// built before then keeps the earlier value.
		/// </summary>
		SparkScanViewUiListenerImplementor CreateSparkScanViewUiListenerImplementor ()
		{
			return new SparkScanViewUiListenerImplementor (Owner);
		}


		public bool BarcodeFindButtonVisible {
			get => BarcodeFindButtonVisibleProxy;
			set => BarcodeFindButtonVisibleProxy = value;
		}


		/// <summary>
		/// Converts between a nullable Android Color and the Java Integer the view uses, through
		/// the shared conversion helper; the same pattern is repeated for every color property
		/// below.
		/// </summary>
		public global::Android.Graphics.Color? TriggerButtonAnimationColor {
			get => global::Evsanix.DataCapture.Common.Internals.AndroidTypeConversion.GetColor (TriggerButtonAnimationColorProxy);
			set => TriggerButtonAnimationColorProxy = global::Evsanix.DataCapture.Common.Internals.AndroidTypeConversion.GetInteger (value);
		}

		public bool TriggerButtonVisible {
			get => TriggerButtonVisibleProxy;
			set => TriggerButtonVisibleProxy = value;
		}


		public bool PreviewCloseControlVisible {
			get => PreviewCloseControlVisibleProxy;
			set => PreviewCloseControlVisibleProxy = value;
		}


		public bool ScanningBehaviorButtonVisible {
			get => ScanningBehaviorButtonVisibleProxy;
			set => ScanningBehaviorButtonVisibleProxy = value;
		}


		public bool TargetModeButtonVisible {
			get => TargetModeButtonVisibleProxy;
			set => TargetModeButtonVisibleProxy = value;
		}


		/// <summary>
		/// The toolbar has three independent color slots (background, active tint and inactive
		/// tint), each a separate Java property with its own getter and setter.
		/// </summary>
		public global::Android.Graphics.Color? ToolbarBackgroundColor {
			get => global::Evsanix.DataCapture.Common.Internals.AndroidTypeConversion.GetColor (ToolbarBackgroundColorProxy);
			set => ToolbarBackgroundColorProxy = global::Evsanix.DataCapture.Common.Internals.AndroidTypeConversion.GetInteger (value);
		}

		public global::Android.Graphics.Color? ToolbarIconActiveTintColor {
			get => global::Evsanix.DataCapture.Common.Internals.AndroidTypeConversion.GetColor (ToolbarIconActiveTintColorProxy);
			set => ToolbarIconActiveTintColorProxy = global::Evsanix.DataCapture.Common.Internals.AndroidTypeConversion.GetInteger (value);
		}

		public global::Android.Graphics.Color? ToolbarIconInactiveTintColor {
			get => global::Evsanix.DataCapture.Common.Internals.AndroidTypeConversion.GetColor (ToolbarIconInactiveTintColorProxy);
			set => ToolbarIconInactiveTintColorProxy = global::Evsanix.DataCapture.Common.Internals.AndroidTypeConversion.GetInteger (value);
		}

		public bool TorchControlVisible {
			get => TorchControlVisibleProxy;
			set => TorchControlVisibleProxy = value;
		}


		public global::Android.Graphics.Color? TriggerButtonCollapsedColor {
			get => global::Evsanix.DataCapture.Common.Internals.AndroidTypeConversion.GetColor (TriggerButtonCollapsedColorProxy);
			set => TriggerButtonCollapsedColorProxy = global::Evsanix.DataCapture.Common.Internals.AndroidTypeConversion.GetInteger (value);
		}

		public global::Android.Graphics.Color? TriggerButtonExpandedColor {
			get => global::Evsanix.DataCapture.Common.Internals.AndroidTypeConversion.GetColor (TriggerButtonExpandedColorProxy);
			set => TriggerButtonExpandedColorProxy = global::Evsanix.DataCapture.Common.Internals.AndroidTypeConversion.GetInteger (value);
		}

		/// <summary>
		/// Bitmap passes through unchanged; both sides use the Android Bitmap wrapper, so no
		/// conversion is needed.
		/// </summary>
		public global::Android.Graphics.Bitmap? TriggerButtonImage {
			get => TriggerButtonImageProxy;
			set => TriggerButtonImageProxy = value;
		}

		/// <summary>
		/// Overload that takes an Android resource id instead of a Bitmap. The JNI signature "(I)V"
		/// means one int argument and no result, and it is a separate Java method from the Bitmap
		/// setter used by TriggerButtonImageProxy.
		/// </summary>
		[global::Android.Runtime.Register ("setTriggerButtonImage", "(I)V", "")]
		public unsafe void SetTriggerButtonImage (int resourceId)
		{
			const string __id = "setTriggerButtonImage.(I)V";
			// One JNI argument slot on the stack; stackalloc memory lives only until this method
			// returns, which is long enough because the call is synchronous.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (resourceId);
			// A nonvirtual invoke calls this exact Java class's method, skipping any Java-side
			// override in a subclass.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		public global::Android.Graphics.Color? TriggerButtonTintColor {
			get => global::Evsanix.DataCapture.Common.Internals.AndroidTypeConversion.GetColor (TriggerButtonTintColorProxy);
			set => TriggerButtonTintColorProxy = global::Evsanix.DataCapture.Common.Internals.AndroidTypeConversion.GetInteger (value);
		}

		public bool ZoomSwitchControlVisible {
			get => ZoomSwitchControlVisibleProxy;
			set => ZoomSwitchControlVisibleProxy = value;
		}


		public bool CameraSwitchButtonVisible {
			get => CameraSwitchButtonVisibleProxy;
			set => CameraSwitchButtonVisibleProxy = value;
		}


		/// <summary>
		/// The getter returns the stored managed delegate; the Java side holds only a redirector
		/// around it.
		/// </summary>
		public global::Evsanix.DataCapture.Barcode.Spark.Feedback.ISparkScanFeedbackDelegate? Feedback {
			get => feedbackDelegate;
			set {
				// A non-null delegate is wrapped in a redirector that the Java view can call back
				// into; null clears the Java delegate. The Java call runs first, so if it throws,
				// the stored field keeps its old value.
				FeedbackDelegateProxy = value != null ? new global::Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android.SparkScanFeedbackDelegateRedirector (value) : null;
				// Stored after the native call succeeds, so Feedback and the Java delegate stay in
				// step.
				feedbackDelegate = value;
			}
		}

		/// <summary>
		/// Lifecycle forwarding: the host should call OnPause and OnResume from its own lifecycle
		/// callbacks, since the proxy does not observe them itself.
		/// </summary>
		public void OnPause () => OnPauseProxy ();

		public void OnResume () => OnResumeProxy ();


		public bool PreviewSizeControlVisible {
			get => PreviewSizeControlVisibleProxy;
			set => PreviewSizeControlVisibleProxy = value;
		}


		/// <summary>
		/// Start and pause are simple forwards with no arguments; StopScanning below is the only
		/// scanning call that takes a callback.
		/// </summary>
		public void StartScanning () => StartScanningProxy ();

		/// <summary>
		/// Stops scanning and optionally reports completion through a Java callback object. The
		/// callback must be a Java.Lang.Object, because it is cast to one to get its handle; other
		/// implementations throw InvalidCastException.
		/// </summary>
		[global::Android.Runtime.Register ("stopScanning", "(Lcom/evsanix/datacapture/core/common/async/Callback;)V", "")]
		public unsafe void StopScanning (global::Evsanix.DataCapture.Core.Common.Async.Platform.Android.ICallback? callback)
		{
			const string __id = "stopScanning.(Lcom/evsanix/datacapture/core/common/async/Callback;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null callback is sent as a null Java reference (IntPtr.Zero).
				__args [0] = new global::Java.Interop.JniArgumentValue ((callback == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed callback wrapper reachable until the native call has returned,
				// so the garbage collector cannot release its Java reference while Java is still
				// using it.
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Forwards without an argument, unlike StopScanning, so the caller gets no completion
		/// notice.
		/// </summary>
		public void PauseScanning () => PauseScanningProxy ();

		/// <summary>
		/// Text may be null; the conversion to a Java string happens in ShowToastProxy.
		/// </summary>
		public void ShowToast (string? text) => ShowToastProxy (text);

		/// <summary>
		/// Internal only, with no public counterpart in this type; it uses the same boolean getter
		/// and setter JNI pattern as the other visibility flags.
		/// </summary>
		internal unsafe bool LabelCaptureButtonVisible {
			[global::Android.Runtime.Register ("getLabelCaptureButtonVisible", "()Z", "")]
			get {
				const string __id = "getLabelCaptureButtonVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setLabelCaptureButtonVisible", "(Z)V", "")]
			set {
				const string __id = "setLabelCaptureButtonVisible.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}


		/// <summary>
		/// Third event sharing the single listener implementor; it carries state-change args rather
		/// than SparkScanViewEventArgs, and it follows the same add and remove rules as the button
		/// events.
		/// </summary>
		public event global::System.EventHandler<SparkScanViewStateEventArgs>? ViewStateChanged {
			add {
				global::Evsanix.DataCapture.Common.Internals.EventHelper.AddEventHandler<global::Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanViewUiListenerProxy, SparkScanViewUiListenerImplementor> (
						ref implementorSparkScanViewUiListener,
						CreateSparkScanViewUiListenerImplementor,
						SetListenerProxy,
						(h) => h.OnViewStateChangedHandler += value);
			}
			remove {
				global::Evsanix.DataCapture.Common.Internals.EventHelper.RemoveEventHandler<global::Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanViewUiListenerProxy, SparkScanViewUiListenerImplementor> (
						ref implementorSparkScanViewUiListener,
						SparkScanViewUiListenerImplementor.IsEmpty,
						v => SetListenerProxy (null),
						(h) => h.OnViewStateChangedHandler -= value);
			}
		}

		/// <summary>
		/// Calls the Java static factory with all four arguments. A null argument is sent as a null
		/// Java reference rather than rejected here, so what a null does is up to the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("newInstance", "(Landroid/view/View;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/spark/capture/SparkScan;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewSettings;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;", "")]
		internal static unsafe SparkScanViewProxy? CreateProxy (global::Android.Views.View? parentView, global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy? dataCaptureContext, global::Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.SparkScanProxy? sparkScan, SparkScanViewSettingsProxy? settings)
		{
			const string __id = "newInstance.(Landroid/view/View;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/spark/capture/SparkScan;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewSettings;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// The view and context are cast to Java.Lang.Object to reach Handle. The scan and
				// settings proxies expose Handle directly, so they need no cast.
				__args [0] = new global::Java.Interop.JniArgumentValue ((parentView == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) parentView).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((dataCaptureContext == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((sparkScan == null) ? global::System.IntPtr.Zero : sparkScan.Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((settings == null) ? global::System.IntPtr.Zero : settings.Handle);
				// The static invoke returns a JNI local reference to the new Java view.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject takes over the local reference (TransferLocalRef) and returns an
				// existing or new wrapper of this type, built with the (IntPtr,
				// JniHandleOwnership) constructor when needed; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<SparkScanViewProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// All four arguments are kept alive until the native call has finished, so none of
				// their Java handles can be released mid-call.
				global::System.GC.KeepAlive (parentView);
				global::System.GC.KeepAlive (dataCaptureContext);
				global::System.GC.KeepAlive (sparkScan);
				global::System.GC.KeepAlive (settings);
			}
		}


		/// <summary>
		/// Same as the four-argument overload without settings, calling a different Java overload
		/// of the static factory with three arguments; Create does not use this path.
		/// </summary>
		[global::Android.Runtime.Register ("newInstance", "(Landroid/view/View;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/spark/capture/SparkScan;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;", "")]
		internal static unsafe SparkScanViewProxy? CreateProxy (global::Android.Views.View? parentView, global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy? dataCaptureContext, global::Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.SparkScanProxy? sparkScan)
		{
			const string __id = "newInstance.(Landroid/view/View;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/spark/capture/SparkScan;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((parentView == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) parentView).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((dataCaptureContext == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((sparkScan == null) ? global::System.IntPtr.Zero : sparkScan.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<SparkScanViewProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (parentView);
				global::System.GC.KeepAlive (dataCaptureContext);
				global::System.GC.KeepAlive (sparkScan);
			}
		}

		/// <summary>
		/// Each boolean "…Proxy" property maps one Java getter ("()Z", returning a boolean) and one
		/// setter ("(Z)V", taking a boolean) onto a C# get and set; the pattern repeats for every
		/// visibility flag below.
		/// </summary>
		internal unsafe bool BarcodeCountButtonVisibleProxy {
			[global::Android.Runtime.Register ("getBarcodeCountButtonVisible", "()Z", "")]
			get {
				const string __id = "getBarcodeCountButtonVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setBarcodeCountButtonVisible", "(Z)V", "")]
			set {
				const string __id = "setBarcodeCountButtonVisible.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// A static method rather than a property, because it calls a Java static getter through
		/// StaticMethods, with no instance needed.
		/// </summary>
		[global::Android.Runtime.Register ("getHardwareTriggerSupported", "()Z", "")]
		internal static unsafe bool HardwareTriggerSupportedProxy ()
		{
			const string __id = "getHardwareTriggerSupported.()Z";
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
			return __rm;
		}

		internal unsafe bool BarcodeFindButtonVisibleProxy {
			[global::Android.Runtime.Register ("getBarcodeFindButtonVisible", "()Z", "")]
			get {
				const string __id = "getBarcodeFindButtonVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setBarcodeFindButtonVisible", "(Z)V", "")]
			set {
				const string __id = "setBarcodeFindButtonVisible.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Java Integer rather than int, so that "no color set" can be a null reference; the public
		/// color properties convert to and from Android Color.
		/// </summary>
		internal unsafe global::Java.Lang.Integer? TriggerButtonAnimationColorProxy {
			[global::Android.Runtime.Register ("getTriggerButtonAnimationColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getTriggerButtonAnimationColor.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference; a null Java Integer gives a null
				// result.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTriggerButtonAnimationColor", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setTriggerButtonAnimationColor.(Ljava/lang/Integer;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null value is sent to the setter as a null Java reference, which is how a
					// color is cleared.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		internal unsafe bool TriggerButtonVisibleProxy {
			[global::Android.Runtime.Register ("getTriggerButtonVisible", "()Z", "")]
			get {
				const string __id = "getTriggerButtonVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setTriggerButtonVisible", "(Z)V", "")]
			set {
				const string __id = "setTriggerButtonVisible.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		internal unsafe bool PreviewCloseControlVisibleProxy {
			[global::Android.Runtime.Register ("getPreviewCloseControlVisible", "()Z", "")]
			get {
				const string __id = "getPreviewCloseControlVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setPreviewCloseControlVisible", "(Z)V", "")]
			set {
				const string __id = "setPreviewCloseControlVisible.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		internal unsafe bool ScanningBehaviorButtonVisibleProxy {
			[global::Android.Runtime.Register ("getScanningBehaviorButtonVisible", "()Z", "")]
			get {
				const string __id = "getScanningBehaviorButtonVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setScanningBehaviorButtonVisible", "(Z)V", "")]
			set {
				const string __id = "setScanningBehaviorButtonVisible.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Read-only here; no setter is wrapped. The ! only suppresses the nullable warning, so a
		/// null from Java still comes back as null.
		/// </summary>
		internal unsafe SparkScanScanningModeProxy ScanningModeProxy {
			[global::Android.Runtime.Register ("getScanningMode", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;", "")]
			get {
				const string __id = "getScanningMode.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<SparkScanScanningModeProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal unsafe bool TargetModeButtonVisibleProxy {
			[global::Android.Runtime.Register ("getTargetModeButtonVisible", "()Z", "")]
			get {
				const string __id = "getTargetModeButtonVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setTargetModeButtonVisible", "(Z)V", "")]
			set {
				const string __id = "setTargetModeButtonVisible.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		internal unsafe global::Java.Lang.Integer? ToolbarBackgroundColorProxy {
			[global::Android.Runtime.Register ("getToolbarBackgroundColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getToolbarBackgroundColor.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setToolbarBackgroundColor", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setToolbarBackgroundColor.(Ljava/lang/Integer;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		internal unsafe global::Java.Lang.Integer? ToolbarIconActiveTintColorProxy {
			[global::Android.Runtime.Register ("getToolbarIconActiveTintColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getToolbarIconActiveTintColor.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setToolbarIconActiveTintColor", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setToolbarIconActiveTintColor.(Ljava/lang/Integer;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		internal unsafe global::Java.Lang.Integer? ToolbarIconInactiveTintColorProxy {
			[global::Android.Runtime.Register ("getToolbarIconInactiveTintColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getToolbarIconInactiveTintColor.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setToolbarIconInactiveTintColor", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setToolbarIconInactiveTintColor.(Ljava/lang/Integer;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		internal unsafe bool TorchControlVisibleProxy {
			[global::Android.Runtime.Register ("getTorchControlVisible", "()Z", "")]
			get {
				const string __id = "getTorchControlVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setTorchControlVisible", "(Z)V", "")]
			set {
				const string __id = "setTorchControlVisible.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		internal unsafe global::Java.Lang.Integer? TriggerButtonCollapsedColorProxy {
			[global::Android.Runtime.Register ("getTriggerButtonCollapsedColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getTriggerButtonCollapsedColor.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTriggerButtonCollapsedColor", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setTriggerButtonCollapsedColor.(Ljava/lang/Integer;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		internal unsafe global::Java.Lang.Integer? TriggerButtonExpandedColorProxy {
			[global::Android.Runtime.Register ("getTriggerButtonExpandedColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getTriggerButtonExpandedColor.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTriggerButtonExpandedColor", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setTriggerButtonExpandedColor.(Ljava/lang/Integer;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Bitmap getter and setter; the setter differs from the int overload of
		/// setTriggerButtonImage only by its JNI signature.
		/// </summary>
		internal unsafe global::Android.Graphics.Bitmap? TriggerButtonImageProxy {
			[global::Android.Runtime.Register ("getTriggerButtonImage", "()Landroid/graphics/Bitmap;", "")]
			get {
				const string __id = "getTriggerButtonImage.()Landroid/graphics/Bitmap;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTriggerButtonImage", "(Landroid/graphics/Bitmap;)V", "")]
			set {
				const string __id = "setTriggerButtonImage.(Landroid/graphics/Bitmap;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		internal unsafe global::Java.Lang.Integer? TriggerButtonTintColorProxy {
			[global::Android.Runtime.Register ("getTriggerButtonTintColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getTriggerButtonTintColor.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTriggerButtonTintColor", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setTriggerButtonTintColor.(Ljava/lang/Integer;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		internal unsafe bool ZoomSwitchControlVisibleProxy {
			[global::Android.Runtime.Register ("getZoomSwitchControlVisible", "()Z", "")]
			get {
				const string __id = "getZoomSwitchControlVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setZoomSwitchControlVisible", "(Z)V", "")]
			set {
				const string __id = "setZoomSwitchControlVisible.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		internal unsafe bool CameraSwitchButtonVisibleProxy {
			[global::Android.Runtime.Register ("getCameraSwitchButtonVisible", "()Z", "")]
			get {
				const string __id = "getCameraSwitchButtonVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setCameraSwitchButtonVisible", "(Z)V", "")]
			set {
				const string __id = "setCameraSwitchButtonVisible.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Raw Java-side delegate. Feedback writes it with a redirector and never reads it back, so
		/// the getter here returns whatever Java holds, wrapped as the proxy interface.
		/// </summary>
		internal unsafe global::Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android.ISparkScanFeedbackDelegateProxy? FeedbackDelegateProxy {
			[global::Android.Runtime.Register ("getFeedbackDelegate", "()Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedbackDelegate;", "")]
			get {
				const string __id = "getFeedbackDelegate.()Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedbackDelegate;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned handle as the proxy interface, taking over its local
				// reference; a null delegate on the Java side gives null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android.ISparkScanFeedbackDelegateProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFeedbackDelegate", "(Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedbackDelegate;)V", "")]
			set {
				const string __id = "setFeedbackDelegate.(Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedbackDelegate;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		internal unsafe bool PreviewSizeControlVisibleProxy {
			[global::Android.Runtime.Register ("getPreviewSizeControlVisible", "()Z", "")]
			get {
				const string __id = "getPreviewSizeControlVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setPreviewSizeControlVisible", "(Z)V", "")]
			set {
				const string __id = "setPreviewSizeControlVisible.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// No-argument forwards for the lifecycle and scanning calls; each maps to a Java "()V"
		/// method with no arguments and no result.
		/// </summary>
		[global::Android.Runtime.Register ("onPause", "()V", "")]
		internal unsafe void OnPauseProxy ()
		{
			const string __id = "onPause.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("onResume", "()V", "")]
		internal unsafe void OnResumeProxy ()
		{
			const string __id = "onResume.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("pauseScanning", "()V", "")]
		internal unsafe void PauseScanningProxy ()
		{
			const string __id = "pauseScanning.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Registers or clears the Java UI listener; the event accessors call this with the shared
		/// implementor on subscribe and with null once the last handler is gone.
		/// </summary>
		[global::Android.Runtime.Register ("setListener", "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListener;)V", "")]
		internal unsafe void SetListenerProxy (global::Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanViewUiListenerProxy? listener)
		{
			const string __id = "setListener.(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListener;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A listener is cast to Java.Lang.Object to get its handle; null unregisters.
				__args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Converts the managed string into a new Java string local reference, passes it, then
		/// deletes the reference.
		/// </summary>
		[global::Android.Runtime.Register ("showToast", "(Ljava/lang/String;)V", "")]
		internal unsafe void ShowToastProxy (string? text)
		{
			const string __id = "showToast.(Ljava/lang/String;)V";
			// The local reference is created before the try, so a failure here leaves nothing to
			// delete.
			var native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_text);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so repeated toasts do not pile up local
				// references in this JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		/// <summary>
		/// Starts scanning with no arguments; StopScanning is the matching call that takes an
		/// optional completion callback.
		/// </summary>
		[global::Android.Runtime.Register ("startScanning", "()V", "")]
		internal unsafe void StartScanningProxy ()
		{
			const string __id = "startScanning.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Managed peer for a nested Java class; it has only the peer plumbing (member cache,
		/// threshold values and handle constructor) and wraps no methods.
		/// </summary>
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/ui/SparkScanView$WhenMappings", DoNotGenerateAcw=true)]
		internal sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Its own member cache, separate from the outer class's, because it resolves against
			/// the nested Java class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/spark/ui/SparkScanView$WhenMappings", typeof (SparkScanViewProxy.WhenMappings));

			internal static new global::System.IntPtr class_ref {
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
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime when it wraps a handle of the nested Java class.
			/// </summary>
			internal WhenMappings (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}

}
