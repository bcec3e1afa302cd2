/*
 * Wraps a Java barcode-selection overlay object behind a managed API. The upper members translate
 * between managed wrapper types (Brush, IViewfinder, the style enum, brush providers) and their
 * Java proxy types, and the lower *Proxy members and methods call the Java object through JNI.
 * Every JNI call finds its Java method in the shared static _members table by a "name.signature"
 * id, puts its arguments in a stack-allocated array, and wraps any returned reference with
 * Java.Lang.Object.GetObject. The managed CreateProxy seeds four cached Brush wrappers right after
 * the Java object is created, and later brush writes update both the Java side and those caches.
 */
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android;

/// <summary>
/// Registers this type as the managed peer of the named Java class, so references of that class
/// coming back from JNI can be wrapped as this proxy. DoNotGenerateAcw=true tells the Android build
/// to emit no Java callable wrapper for it, so the Java class itself is used as is. The class
/// implements the overlay contract, the owner link and the data-capture overlay proxy interface all
/// at once.
/// </summary>
[global::Android.Runtime.Register("com/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlay", DoNotGenerateAcw=true)]
internal sealed class BarcodeSelectionBasicOverlayProxy : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Internals.IBarcodeSelectionBasicOverlay, global::Evsanix.DataCapture.Common.Internals.IOwner<global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.BarcodeSelectionBasicOverlay>, global::Evsanix.DataCapture.Core.UI.Overlay.Platform.Android.IDataCaptureOverlayProxy
{
	/// <summary>
	/// Managed Brush wrappers cached by the public brush properties; the matching getters return
	/// these fields directly, without a JNI round trip. They are filled in by the managed
	/// CreateProxy and replaced by each setter.
	/// </summary>
	global::Evsanix.DataCapture.Core.UI.Style.Brush trackedBrush;
	global::Evsanix.DataCapture.Core.UI.Style.Brush aimedBrush;
	global::Evsanix.DataCapture.Core.UI.Style.Brush selectedBrush;
	global::Evsanix.DataCapture.Core.UI.Style.Brush selectingBrush;
	/// <summary>
	/// Back-reference to the managed overlay that holds this proxy, needed by IOwner; nothing in
	/// this class reads or sets it.
	/// </summary>
	public BarcodeSelectionBasicOverlay Owner {get; set;}
	/// <summary>
	/// The getter returns only the cached wrapper, so a brush changed on the Java side by other
	/// means (for example UpdateFromJson) is not seen here until this setter runs again.
	/// </summary>
	public global::Evsanix.DataCapture.Core.UI.Style.Brush TrackedBrush
	{
		get {
			return trackedBrush;
		}
		set {
			// The Java side is updated before the cache is replaced. If the cast or the JNI call
			// throws, trackedBrush keeps its old value. A null value throws at
			// value.Implementation, and an Implementation that is not a BrushProxy throws
			// InvalidCastException; in both cases nothing is changed.
			TrackedBrushProxy = (global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy)value.Implementation;
			trackedBrush = value;
		}
	}
	public global::Evsanix.DataCapture.Core.UI.Style.Brush AimedBrush
	{
		get {
			return aimedBrush;
		}
		set {
			// Same order as TrackedBrush: push the BrushProxy to Java first, then cache the
			// managed wrapper, so a failed push leaves the cache unchanged.
			AimedBrushProxy = (global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy)value.Implementation;
			aimedBrush = value;
		}
	}
	public global::Evsanix.DataCapture.Core.UI.Style.Brush SelectedBrush
	{
		get {
			return selectedBrush;
		}
		set {
			SelectedBrushProxy = (global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy)value.Implementation;
			selectedBrush = value;
		}
	}
	public global::Evsanix.DataCapture.Core.UI.Style.Brush SelectingBrush
	{
		get {
			return selectingBrush;
		}
		set {
			SelectingBrushProxy = (global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy)value.Implementation;
			selectingBrush = value;
		}
	}
	/// <summary>
	/// Lazily created managed viewfinder, built once from the Java viewfinder and reused
	/// afterwards.
	/// </summary>
	global::Evsanix.DataCapture.Core.UI.Viewfinder.IViewfinder viewfinder;
	public global::Evsanix.DataCapture.Core.UI.Viewfinder.IViewfinder Viewfinder {
		get {
			// Only the first read crosses JNI and builds the wrapper. Later reads return the same
			// instance even if the Java overlay's viewfinder object changes.
			if (viewfinder == null) {
				viewfinder = global::Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.IViewfinderProxy.CreateViewfinderFromProxy(ViewfinderProxy);
			}
			return viewfinder;
		}
	}
	/// <summary>
	/// Not cached: each read fetches the Java style object through StyleProxy and converts it with
	/// FromNative, so it always reflects the Java side.
	/// </summary>
	public global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle Style {
		get {
			return global::Evsanix.DataCapture.Barcode.Extensions.Android.Extensions.FromNative (StyleProxy);
		}
	}
	/// <summary>
	/// Plain pass-through to the Java int property. Nothing is cached and no conversion is made, so
	/// the value read back is whatever int Java stores.
	/// </summary>
	public int FrozenBackgroundColor {
		get {
			return FrozenBackgroundColorProxy;
		}
		set {
			FrozenBackgroundColorProxy = value;
		}
	}
	/// <summary>
	/// Hold the redirectors handed to Java, so the managed redirector stays referenced by this
	/// proxy for as long as the proxy lives, even if the caller drops its own reference.
	/// </summary>
	global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionBrushProviderProxy aimedBarcodeBrushProvider;
	global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionBrushProviderProxy trackedBarcodeBrushProvider;
	/// <summary>
	/// Managed entry point. It unwraps the managed BarcodeSelection to its Android proxy, creates
	/// the Java overlay with or without a style, then wraps the four Java brushes the new overlay
	/// starts with.
	/// </summary>
	public static global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayProxy CreateProxy (global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection barcodeSelection, global::Evsanix.DataCapture.Core.UI.DataCaptureView view, global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle? style)
	{
		BarcodeSelectionBasicOverlayProxy proxy;
		// Chooses the Java factory by whether a style was given. A null style takes the
		// two-argument newInstance; a set style is converted with ToNative and takes the
		// three-argument one. barcodeSelection.Implementation must be a BarcodeSelectionProxy or
		// the cast throws.
		if (style.HasValue) {
			proxy = BarcodeSelectionBasicOverlayProxy.CreateProxy((global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy)barcodeSelection.Implementation, view, global::Evsanix.DataCapture.Barcode.Extensions.Android.Extensions.ToNative(style.Value));
		} else {
			proxy = BarcodeSelectionBasicOverlayProxy.CreateProxy((global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy)barcodeSelection.Implementation, view);
		}
		// Filled only after the Java object exists, because each line reads the brush the Java
		// overlay was created with. The fields are set directly, not through the properties, so
		// nothing is written back to Java. Instances made by FromJson skip this step and start
		// with these fields null.
		proxy.trackedBrush = new global::Evsanix.DataCapture.Core.UI.Style.Brush(proxy.TrackedBrushProxy);
		proxy.aimedBrush = new global::Evsanix.DataCapture.Core.UI.Style.Brush(proxy.AimedBrushProxy);
		proxy.selectedBrush = new global::Evsanix.DataCapture.Core.UI.Style.Brush(proxy.SelectedBrushProxy);
		proxy.selectingBrush = new global::Evsanix.DataCapture.Core.UI.Style.Brush(proxy.SelectingBrushProxy);
		return @proxy;
	}
	/// <summary>
	/// Wraps the managed provider in a redirector that Java can call, keeps it in
	/// aimedBarcodeBrushProvider, then installs it through the JNI property setter. A new wrapper
	/// is made on each call, even for the same provider.
	/// </summary>
	public void SetAimedBarcodeBrushProvider (global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.IBarcodeSelectionBrushProvider brushProvider)
	{
		aimedBarcodeBrushProvider = new global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android.BarcodeSelectionBrushProviderRedirector(brushProvider);
		// Read back, AimedBarcodeBrushProvider yields the Java-side provider wrapped as
		// IBarcodeSelectionBrushProviderProxy, not the managed brushProvider passed in here.
		AimedBarcodeBrushProvider = aimedBarcodeBrushProvider;
	}
	public void SetTrackedBarcodeBrushProvider (global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.IBarcodeSelectionBrushProvider brushProvider)
	{
		// Same steps as SetAimedBarcodeBrushProvider, for the tracked slot: a new redirector per
		// call, kept in its field and then handed to Java.
		trackedBarcodeBrushProvider = new global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android.BarcodeSelectionBrushProviderRedirector(brushProvider);
		TrackedBarcodeBrushProvider = trackedBarcodeBrushProvider;
	}

	/// <summary>
	/// The JNI class handle of the bound Java class, taken from the shared _members table. It hides
	/// the base class_ref.
	/// </summary>
	internal static new nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Static JNI member table for the Java class, keyed to this managed type. Every instance and
	/// static call in the class looks up its method here by id, and the lookups are cached inside
	/// the table.
	/// </summary>
	static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlay", typeof (global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayProxy));

	/// <summary>
	/// Hands the shared member table to the Java.Lang.Object base, which uses it for JNI calls made
	/// through this peer.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Java class handle the base class compares against when it decides how to dispatch calls for
	/// this peer.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Managed type the base class pairs with ThresholdClass. A subclass peer whose runtime type
	/// differs from this value is treated as a derived type.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used by the runtime to wrap an existing Java reference, as GetObject does in the factories
	/// below. transfer says whether the wrapper takes over, copies or leaves the incoming
	/// reference.
	/// </summary>
	internal BarcodeSelectionBasicOverlayProxy (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// JNI property over the Java provider slots. Calls go through InvokeNonvirtual*, which runs
	/// the method declared on the bound Java class, not an override in a Java subclass.
	/// </summary>
	public unsafe global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionBrushProviderProxy AimedBarcodeBrushProvider {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='getAimedBarcodeBrushProvider' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getAimedBarcodeBrushProvider", "()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionBrushProvider;", "")]
		get {
			// The id is the Java method name, a dot, then its JNI signature. Here "()L...;" means
			// no arguments and an object result.
			const string __id = "getAimedBarcodeBrushProvider.()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionBrushProvider;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// TransferLocalRef lets GetObject take over and release the local reference JNI
			// returned. A null result handle gives a null managed value.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionBrushProviderProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='setAimedBarcodeBrushProvider' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionBrushProvider']]"
		[global::Android.Runtime.Register ("setAimedBarcodeBrushProvider", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionBrushProvider;)V", "")]
		set {
			const string __id = "setAimedBarcodeBrushProvider.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionBrushProvider;)V";
			try {
				// One JNI argument slot on the stack. This is why the accessor is unsafe, and the
				// slot is released when the setter returns.
				var __args = stackalloc JniArgumentValue [1];
				// A null value is sent as a zero handle, which Java receives as null and so clears
				// the provider.
				__args [0] = new JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps value from being collected until the JNI call has returned, so the handle
				// read above stays valid during the call.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// The four brush properties use InvokeAbstract*, which dispatches on the Java object's runtime
	/// class, unlike the nonvirtual calls used for the provider and viewfinder members.
	/// </summary>
	public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy AimedBrushProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='getAimedBrush' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getAimedBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
		get {
			const string __id = "getAimedBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
			// A new BrushProxy may be returned on each read. The public brush properties avoid
			// this by keeping their own cached Brush wrappers.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='setAimedBrush' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.ui.style.Brush']]"
		[global::Android.Runtime.Register ("setAimedBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
		set {
			const string __id = "setAimedBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Raw int colour read from and written to Java with the "()I" and "(I)V" signatures.
	/// FrozenBackgroundColor forwards to this member unchanged.
	/// </summary>
	public unsafe int FrozenBackgroundColorProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='getFrozenBackgroundColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getFrozenBackgroundColor", "()I", "")]
		get {
			const string __id = "getFrozenBackgroundColor.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='setFrozenBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setFrozenBackgroundColor", "(I)V", "")]
		set {
			const string __id = "setFrozenBackgroundColor.(I)V";
			try {
				// An int needs no reference handling, so this setter has no KeepAlive and its
				// finally block is empty.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Same pattern as AimedBrushProxy, for the selected brush: a virtual JNI get, and a set that
	/// passes a null value as a zero handle.
	/// </summary>
	public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy SelectedBrushProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='getSelectedBrush' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSelectedBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
		get {
			const string __id = "getSelectedBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='setSelectedBrush' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.ui.style.Brush']]"
		[global::Android.Runtime.Register ("setSelectedBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
		set {
			const string __id = "setSelectedBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Same pattern as AimedBrushProxy, for the selecting brush.
	/// </summary>
	public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy SelectingBrushProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='getSelectingBrush' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSelectingBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
		get {
			const string __id = "getSelectingBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='setSelectingBrush' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.ui.style.Brush']]"
		[global::Android.Runtime.Register ("setSelectingBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
		set {
			const string __id = "setSelectingBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Boolean flag on the Java overlay, exchanged with the "Z" signature. Nothing is cached on the
	/// managed side, so each read crosses JNI.
	/// </summary>
	public unsafe bool ShouldShowHints {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='getShouldShowHints' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getShouldShowHints", "()Z", "")]
		get {
			const string __id = "getShouldShowHints.()Z";
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='setShouldShowHints' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setShouldShowHints", "(Z)V", "")]
		set {
			const string __id = "setShouldShowHints.(Z)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Boolean flag on the Java overlay, read and written through JNI on every access and never
	/// cached.
	/// </summary>
	public unsafe bool ShouldShowScanAreaGuides {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='getShouldShowScanAreaGuides' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getShouldShowScanAreaGuides", "()Z", "")]
		get {
			const string __id = "getShouldShowScanAreaGuides.()Z";
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='setShouldShowScanAreaGuides' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setShouldShowScanAreaGuides", "(Z)V", "")]
		set {
			const string __id = "setShouldShowScanAreaGuides.(Z)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Read-only: only a getter is bound. It returns the Java style object, which the public Style
	/// property converts to the managed enum.
	/// </summary>
	public unsafe global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayStyle StyleProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='getStyle' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getStyle", "()Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;", "")]
		get {
			const string __id = "getStyle.()Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayStyle> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Nonvirtual JNI property, like AimedBarcodeBrushProvider. SetTrackedBarcodeBrushProvider
	/// writes through it after wrapping a managed provider.
	/// </summary>
	public unsafe global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionBrushProviderProxy TrackedBarcodeBrushProvider {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='getTrackedBarcodeBrushProvider' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getTrackedBarcodeBrushProvider", "()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionBrushProvider;", "")]
		get {
			const string __id = "getTrackedBarcodeBrushProvider.()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionBrushProvider;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionBrushProviderProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='setTrackedBarcodeBrushProvider' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionBrushProvider']]"
		[global::Android.Runtime.Register ("setTrackedBarcodeBrushProvider", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionBrushProvider;)V", "")]
		set {
			const string __id = "setTrackedBarcodeBrushProvider.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionBrushProvider;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Nonvirtual reads are not used here: reads and writes dispatch virtually. TrackedBrush and
	/// the managed CreateProxy reach the Java tracked brush only through this property.
	/// </summary>
	public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy TrackedBrushProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='getTrackedBrush' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getTrackedBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
		get {
			const string __id = "getTrackedBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='setTrackedBrush' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.ui.style.Brush']]"
		[global::Android.Runtime.Register ("setTrackedBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
		set {
			const string __id = "setTrackedBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	/// <summary>
	/// Read-only, nonvirtual JNI getter. The public Viewfinder property calls it only on its first
	/// read.
	/// </summary>
	public unsafe global::Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.IViewfinderProxy ViewfinderProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='getViewfinder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getViewfinder", "()Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;", "")]
		get {
			const string __id = "getViewfinder.()Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.IViewfinderProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='_dataCaptureOverlayImpl' and count(parameter)=0]"
	[global::Android.Runtime.Register ("_dataCaptureOverlayImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "")]
	public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay _dataCaptureOverlayImpl ()
	{
		// Returns the Java overlay object behind this wrapper, wrapped by GetObject. It makes a
		// fresh JNI call on every invocation.
		const string __id = "_dataCaptureOverlayImpl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;";
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='_setProfilingOverlay' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.overlay.ProfilingOverlay']]"
	[global::Android.Runtime.Register ("_setProfilingOverlay", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/ProfilingOverlay;)V", "")]
	public unsafe void _setProfilingOverlay (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.ProfilingOverlay overlay)
	{
		// Hands a Java profiling overlay to this overlay. Null is passed as a zero handle, and
		// KeepAlive keeps the argument reachable until the call returns.
		const string __id = "_setProfilingOverlay.(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/ProfilingOverlay;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((overlay == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (overlay);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='clearSelectedBarcodeBrushes' and count(parameter)=0]"
	[global::Android.Runtime.Register ("clearSelectedBarcodeBrushes", "()V", "")]
	public unsafe void ClearSelectedBarcodeBrushes ()
	{
		// Calls the Java method with no arguments, so no argument array is needed and there is
		// nothing to keep alive.
		const string __id = "clearSelectedBarcodeBrushes.()V";
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='defaultAimedBrush' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.ui.overlay.BarcodeSelectionBasicOverlayStyle']]"
	[global::Android.Runtime.Register ("defaultAimedBrush", "(Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
	public static unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy DefaultAimedBrushProxy (global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayStyle style)
	{
		// Static helper: asks the Java class for its default aimed brush for the given Java style,
		// with no overlay instance. It goes through StaticMethods, so no this is passed, and a
		// null style is sent as a zero handle.
		const string __id = "defaultAimedBrush.(Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((style == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (style);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='defaultSelectedBrush' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.ui.overlay.BarcodeSelectionBasicOverlayStyle']]"
	[global::Android.Runtime.Register ("defaultSelectedBrush", "(Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
	public static unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy DefaultSelectedBrushProxy (global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayStyle style)
	{
		// Static default-brush lookup for the selected brush; same calling pattern as
		// DefaultAimedBrushProxy.
		const string __id = "defaultSelectedBrush.(Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((style == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (style);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='defaultSelectingBrush' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.ui.overlay.BarcodeSelectionBasicOverlayStyle']]"
	[global::Android.Runtime.Register ("defaultSelectingBrush", "(Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
	public static unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy DefaultSelectingBrushProxy (global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayStyle style)
	{
		// Static default-brush lookup for the selecting brush; same calling pattern as
		// DefaultAimedBrushProxy.
		const string __id = "defaultSelectingBrush.(Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((style == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (style);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='defaultTrackedBrush' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.ui.overlay.BarcodeSelectionBasicOverlayStyle']]"
	[global::Android.Runtime.Register ("defaultTrackedBrush", "(Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
	public static unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy DefaultTrackedBrushProxy (global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayStyle style)
	{
		// Static default-brush lookup for the tracked brush; same calling pattern as
		// DefaultAimedBrushProxy.
		const string __id = "defaultTrackedBrush.(Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((style == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (style);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='fromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelection'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("fromJson", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlay;", "")]
	public static unsafe global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayProxy FromJson (global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy mode, string jsonData)
	{
		// Builds a Java overlay from a mode and JSON text and wraps it. Unlike the managed
		// CreateProxy, it does not seed the cached Brush fields, so the public brush getters on
		// the result return null until each one is set.
		const string __id = "fromJson.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlay;";
		// Creates a Java string holding a local reference. It is released in the finally block
		// whether or not the call succeeds, so repeated calls do not use up the JNI
		// local-reference table.
		var native_jsonData = global::Android.Runtime.JNIEnv.NewString (jsonData);
		try {
			var __args = stackalloc JniArgumentValue [2];
			// mode is already a Java.Lang.Object subclass, so its Handle is read without the cast
			// the other calls use.
			__args [0] = new JniArgumentValue ((mode == null) ? global::System.IntPtr.Zero : mode.Handle);
			__args [1] = new JniArgumentValue (native_jsonData);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// Releases the Java string before the KeepAlive. Only mode needs keeping alive,
			// because jsonData reached Java as its own local reference.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jsonData);
			global::System.GC.KeepAlive (mode);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelection'] and parameter[2][@type='com.evsanix.datacapture.core.ui.DataCaptureView']]"
	[global::Android.Runtime.Register ("newInstance", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/core/ui/DataCaptureView;)Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlay;", "")]
	public static unsafe global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayProxy CreateProxy (global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy barcodeSelection, global::Evsanix.DataCapture.Core.UI.DataCaptureView view)
	{
		// Two-argument Java factory, used by the managed CreateProxy when no style is given. It
		// returns a bare proxy whose brush caches are still empty.
		const string __id = "newInstance.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/core/ui/DataCaptureView;)Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlay;";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((barcodeSelection == null) ? global::System.IntPtr.Zero : barcodeSelection.Handle);
			__args [1] = new JniArgumentValue ((view == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// Static call on the Java class: the arguments go as barcodeSelection then view, in
			// the order the signature lists them, and the result is wrapped as this proxy type.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (barcodeSelection);
			global::System.GC.KeepAlive (view);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='newInstance' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelection'] and parameter[2][@type='com.evsanix.datacapture.core.ui.DataCaptureView'] and parameter[3][@type='com.evsanix.datacapture.barcode.selection.ui.overlay.BarcodeSelectionBasicOverlayStyle']]"
	[global::Android.Runtime.Register ("newInstance", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlay;", "")]
	public static unsafe global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayProxy CreateProxy (global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy barcodeSelection, global::Evsanix.DataCapture.Core.UI.DataCaptureView view, global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayStyle style)
	{
		// Three-argument Java factory that also takes a Java style object. The managed CreateProxy
		// uses it when a style is given.
		const string __id = "newInstance.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;)Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlay;";
		try {
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((barcodeSelection == null) ? global::System.IntPtr.Zero : barcodeSelection.Handle);
			__args [1] = new JniArgumentValue ((view == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// A null style is sent as a zero handle here too; the managed CreateProxy instead
			// picks the two-argument factory when it has no style.
			__args [2] = new JniArgumentValue ((style == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (barcodeSelection);
			global::System.GC.KeepAlive (view);
			global::System.GC.KeepAlive (style);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='setTextForAimToSelectAutoHint' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("setTextForAimToSelectAutoHint", "(Ljava/lang/String;)V", "")]
	public unsafe void SetTextForAimToSelectAutoHint (string text)
	{
		// Sets the text of one hint on the Java overlay. The managed string is copied into a Java
		// string that lives only for this call.
		const string __id = "setTextForAimToSelectAutoHint.(Ljava/lang/String;)V";
		// Local reference owned by this method; the finally block deletes it even if the JNI call
		// throws.
		var native_text = global::Android.Runtime.JNIEnv.NewString (text);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_text);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='setTextForDoubleTapToUnfreezeHint' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("setTextForDoubleTapToUnfreezeHint", "(Ljava/lang/String;)V", "")]
	public unsafe void SetTextForDoubleTapToUnfreezeHint (string text)
	{
		// Same conversion and cleanup as SetTextForAimToSelectAutoHint, for a different hint slot.
		const string __id = "setTextForDoubleTapToUnfreezeHint.(Ljava/lang/String;)V";
		var native_text = global::Android.Runtime.JNIEnv.NewString (text);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_text);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='setTextForSelectOrDoubleTapToFreezeHint' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("setTextForSelectOrDoubleTapToFreezeHint", "(Ljava/lang/String;)V", "")]
	public unsafe void SetTextForSelectOrDoubleTapToFreezeHint (string text)
	{
		// Same conversion and cleanup as SetTextForAimToSelectAutoHint, for a different hint slot.
		const string __id = "setTextForSelectOrDoubleTapToFreezeHint.(Ljava/lang/String;)V";
		var native_text = global::Android.Runtime.JNIEnv.NewString (text);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_text);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='setTextForTapAnywhereToSelectHint' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("setTextForTapAnywhereToSelectHint", "(Ljava/lang/String;)V", "")]
	public unsafe void SetTextForTapAnywhereToSelectHint (string text)
	{
		// Same conversion and cleanup as SetTextForAimToSelectAutoHint, for a different hint slot.
		const string __id = "setTextForTapAnywhereToSelectHint.(Ljava/lang/String;)V";
		var native_text = global::Android.Runtime.JNIEnv.NewString (text);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_text);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='setTextForTapToSelectHint' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("setTextForTapToSelectHint", "(Ljava/lang/String;)V", "")]
	public unsafe void SetTextForTapToSelectHint (string text)
	{
		// Same conversion and cleanup as SetTextForAimToSelectAutoHint, for a different hint slot.
		const string __id = "setTextForTapToSelectHint.(Ljava/lang/String;)V";
		var native_text = global::Android.Runtime.JNIEnv.NewString (text);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_text);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.ui.overlay']/class[@name='BarcodeSelectionBasicOverlay']/method[@name='updateFromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("updateFromJson", "(Ljava/lang/String;)V", "")]
	public unsafe void UpdateFromJson (string jsonData)
	{
		// Applies JSON text to the existing Java overlay. The cached managed Brush fields and the
		// lazily built viewfinder are not refreshed, so the public properties can differ from the
		// Java state afterwards.
		const string __id = "updateFromJson.(Ljava/lang/String;)V";
		var native_jsonData = global::Android.Runtime.JNIEnv.NewString (jsonData);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_jsonData);
			// Nonvirtual, so the method declared on the bound Java class runs even if the Java
			// object is of a subclass.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_jsonData);
		}
	}

}
