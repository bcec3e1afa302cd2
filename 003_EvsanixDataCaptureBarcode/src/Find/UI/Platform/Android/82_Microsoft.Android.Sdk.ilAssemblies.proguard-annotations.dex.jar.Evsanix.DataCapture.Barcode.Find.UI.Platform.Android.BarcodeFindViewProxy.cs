/*
 * Wraps an existing Java barcode-find view object so managed code can create it, drive it and read
 * or change its settings through JNI. The public members keep no managed state for the view: each
 * one delegates to an internal "Proxy" member, which calls a Java method by its name-and-signature
 * key through the shared static `_members` table. The only state held in managed code is the
 * owning managed view, stored in `ownershipHandler`, and the finish-button listener implementor,
 * stored in `implementorBarcodeFindViewUiListener`. Subscribing to `FinishButtonTapped` hands the
 * listener field, a factory and `SetListenerProxy` to `EventHelper`. The factory passes whatever
 * `Owner` holds at that moment to the new implementor, so the owner should be set before the first
 * subscription.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Find.UI.Platform.Android;

/// <summary>
/// Binds this managed type to the named Java class. `DoNotGenerateAcw=true` tells the Android build
/// not to emit a Java callable wrapper for it, because the Java class already exists and this type
/// only wraps instances of it.
/// </summary>
[Register ("com/evsanix/datacapture/barcode/find/ui/BarcodeFindView", DoNotGenerateAcw=true)]
internal sealed class BarcodeFindViewProxy : global::Android.Widget.RelativeLayout, global::Evsanix.DataCapture.Barcode.Find.UI.Internals.IBarcodeFindView, global::Evsanix.DataCapture.Common.Internals.IOwnedBy<global::Evsanix.DataCapture.Barcode.Find.UI.BarcodeFindView> {

	/// <summary>
	/// Holds the single listener object that receives Java UI callbacks. It stays unset until
	/// `FinishButtonTapped` first gets a handler. It is passed by reference to `EventHelper`, which
	/// reads and updates it on every add and remove.
	/// </summary>
	BarcodeFindViewUiListenerImplementor implementorBarcodeFindViewUiListener;

	/// <summary>
	/// Stores the managed `BarcodeFindView` that owns this wrapper. The instance is created with
	/// the field and never replaced, so the owner recorded through `SetOwner` lasts for the
	/// wrapper's whole lifetime.
	/// </summary>
	readonly global::Evsanix.DataCapture.Common.Internals.OwnershipHandler<global::Evsanix.DataCapture.Barcode.Find.UI.BarcodeFindView> ownershipHandler = new global::Evsanix.DataCapture.Common.Internals.OwnershipHandler<global::Evsanix.DataCapture.Barcode.Find.UI.BarcodeFindView>();

	/// <summary>
	/// Reads whatever the ownership handler currently holds. The listener factory reads it too, so
	/// its value at subscription time is the value the listener keeps.
	/// </summary>
	public global::Evsanix.DataCapture.Barcode.Find.UI.BarcodeFindView Owner => ownershipHandler.Owner;

	/// <summary>
	/// Implemented explicitly, so the owner can only be set through an
	/// `IOwnedBy&lt;BarcodeFindView&gt;` reference and not through the class's own public surface.
	/// </summary>
	void global::Evsanix.DataCapture.Common.Internals.IOwnedBy<global::Evsanix.DataCapture.Barcode.Find.UI.BarcodeFindView>.SetOwner (global::Evsanix.DataCapture.Barcode.Find.UI.BarcodeFindView owner)
	{
		ownershipHandler.SetOwner (owner);
	}

	/// <summary>
	/// Returns the JNI class handle that `_members` resolved from the Java class name it was built
	/// with.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Unwraps each managed argument to its Android proxy by casting its `Implementation`. Only
	/// `parentView` is passed through as is. If an argument is null, reading its `.Implementation`
	/// throws `NullReferenceException`. If an `Implementation` is not the expected proxy type, the
	/// cast throws `InvalidCastException`. The result is nullable because `CreateProxy` returns
	/// whatever wrapper `GetObject` produces for the Java result.
	/// </summary>
	public static global::Evsanix.DataCapture.Barcode.Find.UI.Platform.Android.BarcodeFindViewProxy? Create (global::Android.Views.View parentView, global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Barcode.Find.Capture.BarcodeFind barcodeFind, global::Evsanix.DataCapture.Barcode.Find.UI.BarcodeFindViewSettings settings) {
		var __rm = CreateProxy (parentView, (global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy) dataCaptureContext.Implementation, (global::Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.BarcodeFindProxy) barcodeFind.Implementation, (BarcodeFindViewSettingsProxy) settings.Implementation);
		return __rm;
	}

	/// <summary>
	/// Calls the Java `onResume` method on the wrapped view; no managed state changes.
	/// </summary>
	public void OnResume ()
	{
		OnResumeProxy ();
	}

	/// <summary>
	/// Calls the Java `onPause` method on the wrapped view; no managed state changes.
	/// </summary>
	public void OnPause ()
	{
		OnPauseProxy ();
	}

	/// <summary>
	/// `StopSearching`, `StartSearching` and `PauseSearching` each call the Java method of the same
	/// name directly. The Java object alone keeps the search state, so this class does not check
	/// the order of these calls.
	/// </summary>
	public void StopSearching ()
	{
		StopSearchingProxy ();
	}

	public void StartSearching ()
	{
		StartSearchingProxy ();
	}

	public void PauseSearching ()
	{
		PauseSearchingProxy ();
	}

	/// <summary>
	/// Like the other display flags below, this is not cached. Every get and every set makes one
	/// JNI call, so reading a flag repeatedly costs a call each time and always reflects the Java
	/// side's current value.
	/// </summary>
	public bool ShouldShowUserGuidanceView {
		get => ShouldShowUserGuidanceViewProxy;
		set => ShouldShowUserGuidanceViewProxy = value;
	}

	public bool ShouldShowHints {
		get => ShouldShowHintsProxy;
		set => ShouldShowHintsProxy = value;
	}

	public bool ShouldShowCarousel {
		get => ShouldShowCarouselProxy;
		set => ShouldShowCarouselProxy = value;
	}

	public bool ShouldShowPauseButton {
		get => ShouldShowPauseButtonProxy;
		set => ShouldShowPauseButtonProxy = value;
	}

	public bool ShouldShowFinishButton {
		get => ShouldShowFinishButtonProxy;
		set => ShouldShowFinishButtonProxy = value;
	}

	public bool ShouldShowProgressBar {
		get => ShouldShowProgressBarProxy;
		set => ShouldShowProgressBarProxy = value;
	}

	public bool ShouldShowTorchControl {
		get => ShouldShowTorchControlProxy;
		set => ShouldShowTorchControlProxy = value;
	}

	public bool ShouldShowZoomControl {
		get => ShouldShowZoomControlProxy;
		set => ShouldShowZoomControlProxy = value;
	}

	/// <summary>
	/// Static, so it can be checked before any view exists. It calls a static Java method that
	/// takes no arguments.
	/// </summary>
	public static bool HardwareTriggerSupported => HardwareTriggerSupportedProxy;

	/// <summary>
	/// Converts between the managed `Anchor` and the Java-backed `AnchorProxy` with the
	/// `FromNative` and `ToNative` extension methods, in both directions.
	/// </summary>
	public global::Evsanix.DataCapture.Core.Common.Geometry.Anchor TorchControlPosition {
		get => global::Evsanix.DataCapture.Core.Extensions.Extensions.FromNative (TorchControlPositionProxy);
		set => TorchControlPositionProxy = global::Evsanix.DataCapture.Core.Extensions.Extensions.ToNative (value);
	}

	/// <summary>
	/// The text properties below follow one pattern. A get copies the Java string into a new
	/// managed string. A set builds a new Java string from the managed value and frees the
	/// temporary reference once the call returns.
	/// </summary>
	public string TextForCollapseCardsButton {
		get => TextForCollapseCardsButtonProxy;
		set => TextForCollapseCardsButtonProxy = value;
	}

	public string TextForAllItemsFoundSuccessfullyHint {
		get => TextForAllItemsFoundSuccessfullyHintProxy;
		set => TextForAllItemsFoundSuccessfullyHintProxy = value;
	}

	public string TextForPointAtBarcodesToSearchHint {
		get => TextForPointAtBarcodesToSearchHintProxy;
		set => TextForPointAtBarcodesToSearchHintProxy = value;
	}

	public string TextForMoveCloserToBarcodesHint {
		get => TextForMoveCloserToBarcodesHintProxy;
		set => TextForMoveCloserToBarcodesHintProxy = value;
	}

	public string TextForTapShutterToPauseScreenHint {
		get => TextForTapShutterToPauseScreenHintProxy;
		set => TextForTapShutterToPauseScreenHintProxy = value;
	}

	public string TextForTapShutterToResumeSearchHint {
		get => TextForTapShutterToResumeSearchHintProxy;
		set => TextForTapShutterToResumeSearchHintProxy = value;
	}

	public string TextForItemListUpdatedHint {
		get => TextForItemListUpdatedHintProxy;
		set => TextForItemListUpdatedHintProxy = value;
	}

	public string TextForItemListUpdatedWhenPausedHint {
		get => TextForItemListUpdatedWhenPausedHintProxy;
		set => TextForItemListUpdatedWhenPausedHintProxy = value;
	}

	/// <summary>
	/// The handler is not stored in this class; it is attached to the implementor's
	/// `OnFinishButtonTappedHandler`. `EventHelper` receives the listener field by reference, the
	/// factory, `SetListenerProxy` for registering the implementor with the Java view, and the
	/// lambda that attaches `value`.
	/// </summary>
	public event EventHandler<FinishButtonTappedEventArgs> FinishButtonTapped {
		add {
			global::Evsanix.DataCapture.Common.Internals.EventHelper.AddEventHandler<global::Evsanix.DataCapture.Barcode.Find.UI.Platform.Android.IBarcodeFindViewUiListenerProxy, BarcodeFindViewUiListenerImplementor> (
				ref implementorBarcodeFindViewUiListener,
				CreateBarcodeFindViewUiListenerImplementor,
				SetListenerProxy,
				h => h.OnFinishButtonTappedHandler += value);
		}
		// Detaches `value` from the implementor. `IsEmpty` and the callback that calls
		// `SetListenerProxy(null)` are handed to `EventHelper`, so it can unregister the Java
		// listener once no handlers are left.
		remove {
			global::Evsanix.DataCapture.Common.Internals.EventHelper.RemoveEventHandler<global::Evsanix.DataCapture.Barcode.Find.UI.Platform.Android.IBarcodeFindViewUiListenerProxy, BarcodeFindViewUiListenerImplementor> (
				ref implementorBarcodeFindViewUiListener,
				BarcodeFindViewUiListenerImplementor.IsEmpty,
				_ => SetListenerProxy (null),
				h => h.OnFinishButtonTappedHandler -= value);
		}
	}

	/// <summary>
	/// Builds the listener with the current `Owner`. A later `SetOwner` does not change the owner
	/// an existing implementor already received.
	/// </summary>
	BarcodeFindViewUiListenerImplementor CreateBarcodeFindViewUiListenerImplementor ()
	{
		return new BarcodeFindViewUiListenerImplementor (Owner);
	}

	/// <summary>
	/// Uses `StaticMethods` and passes no argument array, because the Java getter is static and, as
	/// the `()Z` signature shows, takes nothing and returns a boolean.
	/// </summary>
	public static unsafe bool HardwareTriggerSupportedProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='getHardwareTriggerSupported' and count(parameter)=0]"
		[Register ("getHardwareTriggerSupported", "()Z", "")]
		get {
			// The key pairs the Java method name with its JNI signature. `_members` looks up the
			// method by this exact text, so a typo here fails only at run time.
			const string __id = "getHardwareTriggerSupported.()Z";

			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
			return __rm;
		}
	}

	internal unsafe bool ShouldShowCarouselProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='getShouldShowCarousel' and count(parameter)=0]"
		[Register ("getShouldShowCarousel", "()Z", "")]
		get {
			const string __id = "getShouldShowCarousel.()Z";

			// A nonvirtual call invokes the Java `BarcodeFindView` implementation itself, even if
			// the Java object is an instance of a subclass that overrides the getter.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='setShouldShowCarousel' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setShouldShowCarousel", "(Z)V", "")]
		set {
			const string __id = "setShouldShowCarousel.(Z)V";

			// A single stack-allocated JNI argument carries the boolean. It avoids a heap
			// allocation, and it is why the property is marked `unsafe`.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Same get-then-set JNI pattern as `ShouldShowCarouselProxy`, keyed to the finish-button
	/// getter and setter.
	/// </summary>
	internal unsafe bool ShouldShowFinishButtonProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='getShouldShowFinishButton' and count(parameter)=0]"
		[Register ("getShouldShowFinishButton", "()Z", "")]
		get {
			const string __id = "getShouldShowFinishButton.()Z";

			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='setShouldShowFinishButton' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setShouldShowFinishButton", "(Z)V", "")]
		set {
			const string __id = "setShouldShowFinishButton.(Z)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Same boolean JNI pattern, keyed to the hints getter and setter.
	/// </summary>
	internal unsafe bool ShouldShowHintsProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='getShouldShowHints' and count(parameter)=0]"
		[Register ("getShouldShowHints", "()Z", "")]
		get {
			const string __id = "getShouldShowHints.()Z";

			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='setShouldShowHints' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setShouldShowHints", "(Z)V", "")]
		set {
			const string __id = "setShouldShowHints.(Z)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Same boolean JNI pattern, keyed to the pause-button getter and setter.
	/// </summary>
	internal unsafe bool ShouldShowPauseButtonProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='getShouldShowPauseButton' and count(parameter)=0]"
		[Register ("getShouldShowPauseButton", "()Z", "")]
		get {
			const string __id = "getShouldShowPauseButton.()Z";

			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='setShouldShowPauseButton' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setShouldShowPauseButton", "(Z)V", "")]
		set {
			const string __id = "setShouldShowPauseButton.(Z)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Same boolean JNI pattern, keyed to the progress-bar getter and setter.
	/// </summary>
	internal unsafe bool ShouldShowProgressBarProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='getShouldShowProgressBar' and count(parameter)=0]"
		[Register ("getShouldShowProgressBar", "()Z", "")]
		get {
			const string __id = "getShouldShowProgressBar.()Z";

			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='setShouldShowProgressBar' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setShouldShowProgressBar", "(Z)V", "")]
		set {
			const string __id = "setShouldShowProgressBar.(Z)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Same boolean JNI pattern, keyed to the torch-control getter and setter.
	/// </summary>
	internal unsafe bool ShouldShowTorchControlProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='getShouldShowTorchControl' and count(parameter)=0]"
		[Register ("getShouldShowTorchControl", "()Z", "")]
		get {
			const string __id = "getShouldShowTorchControl.()Z";

			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='setShouldShowTorchControl' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setShouldShowTorchControl", "(Z)V", "")]
		set {
			const string __id = "setShouldShowTorchControl.(Z)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Same boolean JNI pattern, keyed to the user-guidance-view getter and setter.
	/// </summary>
	internal unsafe bool ShouldShowUserGuidanceViewProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='getShouldShowUserGuidanceView' and count(parameter)=0]"
		[Register ("getShouldShowUserGuidanceView", "()Z", "")]
		get {
			const string __id = "getShouldShowUserGuidanceView.()Z";

			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='setShouldShowUserGuidanceView' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setShouldShowUserGuidanceView", "(Z)V", "")]
		set {
			const string __id = "setShouldShowUserGuidanceView.(Z)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Same boolean JNI pattern, keyed to the zoom-control getter and setter.
	/// </summary>
	public unsafe bool ShouldShowZoomControlProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='getShouldShowZoomControl' and count(parameter)=0]"
		[Register ("getShouldShowZoomControl", "()Z", "")]
		get {
			const string __id = "getShouldShowZoomControl.()Z";

			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='setShouldShowZoomControl' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setShouldShowZoomControl", "(Z)V", "")]
		set {
			const string __id = "setShouldShowZoomControl.(Z)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	internal unsafe string TextForAllItemsFoundSuccessfullyHintProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='getTextForAllItemsFoundSuccessfullyHint' and count(parameter)=0]"
		[Register ("getTextForAllItemsFoundSuccessfullyHint", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getTextForAllItemsFoundSuccessfullyHint.()Ljava/lang/String;";

			// Returns a JNI local reference to the Java string, still unconverted.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// `TransferLocalRef` hands the local reference to `GetString`, which copies the
			// characters into a managed string and releases the reference. No separate delete is
			// needed here.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='setTextForAllItemsFoundSuccessfullyHint' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTextForAllItemsFoundSuccessfullyHint", "(Ljava/lang/String;)V", "")]
		set {
			const string __id = "setTextForAllItemsFoundSuccessfullyHint.(Ljava/lang/String;)V";
			// Creates a Java string as a JNI local reference. This code owns that reference until
			// the `finally` block.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			// The `try` ensures the local reference is deleted even if the Java setter throws.
			// Without that, each failed set would leave a reference in the thread's limited local
			// reference table.
			try {
				// Declared as a pointer because the `stackalloc` sits inside a `try` block rather
				// than in a plain local initialisation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	internal unsafe string TextForCollapseCardsButtonProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='getTextForCollapseCardsButton' and count(parameter)=0]"
		[Register ("getTextForCollapseCardsButton", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getTextForCollapseCardsButton.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Same copy-and-release conversion as the other text getters; the Java string
			// reference does not outlive this line.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='setTextForCollapseCardsButton' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTextForCollapseCardsButton", "(Ljava/lang/String;)V", "")]
		set {
			const string __id = "setTextForCollapseCardsButton.(Ljava/lang/String;)V";
			// Same local-reference lifecycle as the other text setters: created here, passed to
			// Java, deleted in `finally`.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	public unsafe string TextForItemListUpdatedHintProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='getTextForItemListUpdatedHint' and count(parameter)=0]"
		[Register ("getTextForItemListUpdatedHint", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getTextForItemListUpdatedHint.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Converts the returned Java string and releases its local reference in one step.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='setTextForItemListUpdatedHint' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTextForItemListUpdatedHint", "(Ljava/lang/String;)V", "")]
		set {
			const string __id = "setTextForItemListUpdatedHint.(Ljava/lang/String;)V";
			// Creates the temporary Java string that the `finally` block below frees.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	public unsafe string TextForItemListUpdatedWhenPausedHintProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='getTextForItemListUpdatedWhenPausedHint' and count(parameter)=0]"
		[Register ("getTextForItemListUpdatedWhenPausedHint", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getTextForItemListUpdatedWhenPausedHint.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Converts the returned Java string and releases its local reference in one step.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='setTextForItemListUpdatedWhenPausedHint' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTextForItemListUpdatedWhenPausedHint", "(Ljava/lang/String;)V", "")]
		set {
			const string __id = "setTextForItemListUpdatedWhenPausedHint.(Ljava/lang/String;)V";
			// Creates the temporary Java string that the `finally` block below frees.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	internal unsafe string TextForMoveCloserToBarcodesHintProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='getTextForMoveCloserToBarcodesHint' and count(parameter)=0]"
		[Register ("getTextForMoveCloserToBarcodesHint", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getTextForMoveCloserToBarcodesHint.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Converts the returned Java string and releases its local reference in one step.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='setTextForMoveCloserToBarcodesHint' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTextForMoveCloserToBarcodesHint", "(Ljava/lang/String;)V", "")]
		set {
			const string __id = "setTextForMoveCloserToBarcodesHint.(Ljava/lang/String;)V";
			// Creates the temporary Java string that the `finally` block below frees.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	internal unsafe string TextForPointAtBarcodesToSearchHintProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='getTextForPointAtBarcodesToSearchHint' and count(parameter)=0]"
		[Register ("getTextForPointAtBarcodesToSearchHint", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getTextForPointAtBarcodesToSearchHint.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Converts the returned Java string and releases its local reference in one step.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='setTextForPointAtBarcodesToSearchHint' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTextForPointAtBarcodesToSearchHint", "(Ljava/lang/String;)V", "")]
		set {
			const string __id = "setTextForPointAtBarcodesToSearchHint.(Ljava/lang/String;)V";
			// Creates the temporary Java string that the `finally` block below frees.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	internal unsafe string TextForTapShutterToPauseScreenHintProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='getTextForTapShutterToPauseScreenHint' and count(parameter)=0]"
		[Register ("getTextForTapShutterToPauseScreenHint", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getTextForTapShutterToPauseScreenHint.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Converts the returned Java string and releases its local reference in one step.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='setTextForTapShutterToPauseScreenHint' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTextForTapShutterToPauseScreenHint", "(Ljava/lang/String;)V", "")]
		set {
			const string __id = "setTextForTapShutterToPauseScreenHint.(Ljava/lang/String;)V";
			// Creates the temporary Java string that the `finally` block below frees.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	internal unsafe string TextForTapShutterToResumeSearchHintProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='getTextForTapShutterToResumeSearchHint' and count(parameter)=0]"
		[Register ("getTextForTapShutterToResumeSearchHint", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getTextForTapShutterToResumeSearchHint.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Converts the returned Java string and releases its local reference in one step.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='setTextForTapShutterToResumeSearchHint' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTextForTapShutterToResumeSearchHint", "(Ljava/lang/String;)V", "")]
		set {
			const string __id = "setTextForTapShutterToResumeSearchHint.(Ljava/lang/String;)V";
			// Creates the temporary Java string that the `finally` block below frees.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Nullable because the Java getter returns an object reference and the setter accepts a null
	/// reference. `TorchControlPosition` converts this value to and from the managed `Anchor`.
	/// </summary>
	internal unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy? TorchControlPositionProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='getTorchControlPosition' and count(parameter)=0]"
		[Register ("getTorchControlPosition", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")]
		get {
			const string __id = "getTorchControlPosition.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wraps the returned Java anchor as an `AnchorProxy` and takes over its local
			// reference, so no separate release follows.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='setTorchControlPosition' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Anchor']]"
		[Register ("setTorchControlPosition", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "")]
		set {
			const string __id = "setTorchControlPosition.(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as a zero handle, which Java receives as a null anchor.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the raw `Handle` crosses into Java. `KeepAlive` keeps the managed wrapper,
				// and with it the Java object it references, from being collected before the call
				// returns.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='newInstance' and count(parameter)=4]"
	[Register ("newInstance", "(Landroid/view/View;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFind;Lcom/evsanix/datacapture/barcode/find/ui/BarcodeFindViewSettings;)Lcom/evsanix/datacapture/barcode/find/ui/BarcodeFindView;", "")]
	internal static unsafe global::Evsanix.DataCapture.Barcode.Find.UI.Platform.Android.BarcodeFindViewProxy? CreateProxy (global::Android.Views.View? parentView, global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy? dataCaptureContext, global::Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.BarcodeFindProxy? barcodeFind, BarcodeFindViewSettingsProxy? settings)
	{
		// Describes a static Java factory that takes a view, a capture context, a find object and
		// settings, in that order, and returns the Java view. The argument slots below must follow
		// this same order.
		const string __id = "newInstance.(Landroid/view/View;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFind;Lcom/evsanix/datacapture/barcode/find/ui/BarcodeFindViewSettings;)Lcom/evsanix/datacapture/barcode/find/ui/BarcodeFindView;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// `parentView` and `dataCaptureContext` are cast to `Java.Lang.Object` to read their
			// JNI handle. A null argument becomes a zero handle, that is, a Java null.
			__args [0] = new JniArgumentValue ((parentView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parentView).Handle);
			__args [1] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
			// The find proxy and the settings proxy expose `Handle` directly, so no cast is
			// needed. Null again maps to a zero handle.
			__args [2] = new JniArgumentValue ((barcodeFind == null) ? IntPtr.Zero : barcodeFind.Handle);
			__args [3] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : settings.Handle);
			// Invoked through `StaticMethods` because the factory belongs to the Java class, not
			// to an instance.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Wraps the new Java view in this managed type through the `(IntPtr,
			// JniHandleOwnership)` constructor and takes ownership of the returned local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Find.UI.Platform.Android.BarcodeFindViewProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Only raw handles reached Java, so all four managed wrappers are kept reachable until
			// the factory call has finished, whether it returned or threw.
			global::System.GC.KeepAlive (parentView);
			global::System.GC.KeepAlive (dataCaptureContext);
			global::System.GC.KeepAlive (barcodeFind);
			global::System.GC.KeepAlive (settings);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='onPause' and count(parameter)=0]"
	[Register ("onPause", "()V", "")]
	internal unsafe void OnPauseProxy ()
	{
		const string __id = "onPause.()V";

		// Calls the Java `onPause` method nonvirtually, with no arguments.
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='onResume' and count(parameter)=0]"
	[Register ("onResume", "()V", "")]
	internal unsafe void OnResumeProxy ()
	{
		const string __id = "onResume.()V";

		// Calls the Java `onResume` method nonvirtually, with no arguments.
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='pauseSearching' and count(parameter)=0]"
	[Register ("pauseSearching", "()V", "")]
	internal unsafe void PauseSearchingProxy ()
	{
		const string __id = "pauseSearching.()V";

		// Calls the Java `pauseSearching` method nonvirtually, with no arguments.
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.find.ui.BarcodeFindViewUiListener']]"
	[Register ("setListener", "(Lcom/evsanix/datacapture/barcode/find/ui/BarcodeFindViewUiListener;)V", "")]
	internal unsafe void SetListenerProxy (global::Evsanix.DataCapture.Barcode.Find.UI.Platform.Android.IBarcodeFindViewUiListenerProxy? listener)
	{
		// Registers the single Java UI listener. A null listener is sent as a zero handle, which
		// is how the event's remove path clears it on the Java side.
		const string __id = "setListener.(Lcom/evsanix/datacapture/barcode/find/ui/BarcodeFindViewUiListener;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The listener interface is cast to `Java.Lang.Object` to obtain its handle. An
			// implementation that is not a Java-backed object would make this cast throw.
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the managed listener alive until Java has received its handle.
			global::System.GC.KeepAlive (listener);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='startSearching' and count(parameter)=0]"
	[Register ("startSearching", "()V", "")]
	internal unsafe void StartSearchingProxy ()
	{
		const string __id = "startSearching.()V";

		// Calls the Java `startSearching` method nonvirtually, with no arguments.
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/class[@name='BarcodeFindView']/method[@name='stopSearching' and count(parameter)=0]"
	[Register ("stopSearching", "()V", "")]
	internal unsafe void StopSearchingProxy ()
	{
		const string __id = "stopSearching.()V";

		// Calls the Java `stopSearching` method nonvirtually, with no arguments.
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// The shared JNI lookup table for this Java class. Every `__id` key in this class is resolved
	/// against it. Static, so all wrappers of the class use one table.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/find/ui/BarcodeFindView", typeof (global::Evsanix.DataCapture.Barcode.Find.UI.Platform.Android.BarcodeFindViewProxy));

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference. `transfer` states whether the wrapper takes ownership of
	/// `javaReference`. `GetObject` in `CreateProxy` relies on this constructor shape to build the
	/// result.
	/// </summary>
	internal BarcodeFindViewProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/find/ui/BarcodeFindView$WhenMappings", DoNotGenerateAcw=true)]
	internal sealed class WhenMappings : global::Java.Lang.Object {
		/// <summary>
		/// A separate lookup table, keyed to the nested Java class name, so its handle differs from
		/// the outer class's.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/find/ui/BarcodeFindView$WhenMappings", typeof (global::Evsanix.DataCapture.Barcode.Find.UI.Platform.Android.BarcodeFindViewProxy.WhenMappings));

		/// <summary>
		/// Declared with `new`, so it hides any inherited member of the same name and returns this
		/// nested class's own JNI handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Directs base-class JNI calls to the nested class's table, not the outer one's.
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference to the nested class, with ownership governed by
		/// `transfer`.
		/// </summary>
		internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
