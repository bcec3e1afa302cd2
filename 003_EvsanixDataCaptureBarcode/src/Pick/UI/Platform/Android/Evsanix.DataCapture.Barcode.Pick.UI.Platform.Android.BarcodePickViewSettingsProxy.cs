/*
 * A managed peer for a Java settings object. Each Java getter/setter pair is bound to a C#
 * property through JNI calls, looked up by name-and-signature strings in one static member table.
 * Boolean and string properties go through four private helpers, and geometry values are passed as
 * Java-backed proxy objects. HighlightStyle and FilterHighlightSettings are layered: the public
 * setter unwraps a managed wrapper to its native proxy, pushes that to Java through the matching
 * *Proxy property, and only then caches the wrapper so the getter returns it.
 * HardwareTriggerKeyCode converts between int? and a boxed Java Integer in the same way.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;
using Evsanix.DataCapture.Barcode.Filter.UI.Overlay;
using Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android
{
	/// <summary>
	/// The attribute maps this type to the named Java class, and DoNotGenerateAcw stops an Android
	/// callable wrapper from being generated, so the peer binds the existing Java class instead of
	/// defining a new one.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewSettings", DoNotGenerateAcw=true)]
	internal sealed class BarcodePickViewSettingsProxy : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Pick.UI.Internals.IBarcodePickViewSettings, global::Evsanix.DataCapture.Common.Internals.IOwnedBy<global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewSettings> {
		/// <summary>
		/// One table for the class, shared by every instance. Every JNI call below passes an
		/// "name.signature" id string to it, and the table resolves and caches the matching Java
		/// method.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewSettings", typeof (BarcodePickViewSettingsProxy));

		/// <summary>
		/// Managed-side cache read by HighlightStyle's getter. That getter never reads back from
		/// Java, so it returns this default wrapper until the setter replaces it.
		/// </summary>
		IBarcodePickViewHighlightStyle? highlightStyle = new BarcodePickViewHighlightStyleRectangularWithIcons();

		/// <summary>
		/// Managed-side cache for FilterHighlightSettings. It starts null and changes only through
		/// that property's setter.
		/// </summary>
		IBarcodeFilterHighlightSettings? filterHighlightSettings;

		/// <summary>
		/// Holds the owning managed settings object. The Owner property and the explicit
		/// IOwnedBy.SetOwner both route through this one handler.
		/// </summary>
		readonly global::Evsanix.DataCapture.Common.Internals.OwnershipHandler<global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewSettings> ownershipHandler = new();

		/// <summary>
		/// Exposes the JNI class reference from the shared member table as a raw handle.
		/// </summary>
		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// Hands the runtime this type's member table, so lookups for this peer go through the
		/// class registered above.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// The threshold class and the threshold type both come from the same member table, which
		/// ties this peer to one Java class and one managed type.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument tells the base class
		/// whether this peer takes over the given reference.
		/// </summary>
		internal BarcodePickViewSettingsProxy (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor, "()V" being the JNI
		/// signature for no parameters returning void.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BarcodePickViewSettingsProxy () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";
			// Handle is nonzero only if a Java instance is already attached to this peer.
			// Returning here keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;
			// Allocates the Java object, then binds its local reference to this peer.
			// TransferLocalRef lets the peer take over and release that reference. The Java
			// constructor runs last, so the handle must already be set when FinishCreateInstance
			// receives this.
			var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}

		/// <summary>
		/// Reads and writes both go through the handler, so this property and the explicit
		/// interface method cannot disagree.
		/// </summary>
		public global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewSettings? Owner { get => ownershipHandler.Owner; set => ownershipHandler.SetOwner (value); }

		void global::Evsanix.DataCapture.Common.Internals.IOwnedBy<global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewSettings>.SetOwner (global::Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewSettings? owner)
			=> ownershipHandler.SetOwner (owner);

		/// <summary>
		/// The setter accepts only the four managed style wrappers. Each one's Implementation is
		/// cast to its matching proxy, and that proxy's NativeInstance is what Java receives. Any
		/// other type, null included, falls to the discard arm and throws before any state changes.
		/// For example, assigning a Dot wrapper sends
		/// ((BarcodePickViewHighlightStyleDotProxy)dot.Implementation).NativeInstance to
		/// setHighlightStyle and then caches the Dot wrapper.
		/// </summary>
		public IBarcodePickViewHighlightStyle HighlightStyle {
			get => highlightStyle;
			set {
				const string message = "Invalid type provided for HighlightStyle. Expected a BarcodePickViewHighlightStyleRectangular, BarcodePickViewHighlightStyleRectangularWithIcons, BarcodePickViewHighlightStyleDot or BarcodePickViewHighlightStyleDotWithIcons instance.";
				BarcodePickViewHighlightStyleProxy value2 = value switch {
					BarcodePickViewHighlightStyleRectangular highlightStyleRectangularImpl => ((BarcodePickViewHighlightStyleRectangularProxy)highlightStyleRectangularImpl.Implementation).NativeInstance,
					BarcodePickViewHighlightStyleRectangularWithIcons highlightStyleRectangularWithIconsImpl => ((BarcodePickViewHighlightStyleRectangularWithIconsProxy)highlightStyleRectangularWithIconsImpl.Implementation).NativeInstance,
					BarcodePickViewHighlightStyleDot highlightStyleDotImpl => ((BarcodePickViewHighlightStyleDotProxy)highlightStyleDotImpl.Implementation).NativeInstance,
					BarcodePickViewHighlightStyleDotWithIcons highlightStyleDotWithIconsImpl => ((BarcodePickViewHighlightStyleDotWithIconsProxy)highlightStyleDotWithIconsImpl.Implementation).NativeInstance,
					_ => throw new InvalidOperationException(message)
				};
				// Java is updated first, and the cache is replaced only if that call returns. If
				// the call throws, the getter keeps returning the previous wrapper.
				HighlightStyleProxy = value2;
				highlightStyle = value;
			}
		}

		/// <summary>
		/// Null maps to a null Java Integer. Otherwise the value is boxed, so 24 becomes
		/// Integer.valueOf(24), and it reads back through IntValue(). A null Integer from Java
		/// reads back as null because of the ?. operator.
		/// </summary>
		public int? HardwareTriggerKeyCode {
			get => HardwareTriggerKeyCodeProxy?.IntValue();
			set => HardwareTriggerKeyCodeProxy = value == null ? null : global::Java.Lang.Integer.ValueOf (value.Value);
		}

		/// <summary>
		/// Null is allowed and passes a null proxy to Java. The only accepted non-null type is the
		/// brush wrapper, whose Implementation's Proxy is sent to Java. Any other type throws
		/// before either Java or the cache is touched.
		/// </summary>
		public IBarcodeFilterHighlightSettings? FilterHighlightSettings {
			get => filterHighlightSettings;
			set {
				BarcodeFilterHighlightSettingsProxy? value2 = value switch
				{
					null => null,
					BarcodeFilterHighlightSettingsBrush highlightSettingsBrush => ((BarcodeFilterHighlightSettingsBrushProxy)highlightSettingsBrush.Implementation).Proxy,
					_ => throw new InvalidOperationException("Invalid type provided for FilterHighlightSettings. Expected a BarcodeFilterHighlightSettingsBrush instance")
				};
				FilterHighlightSettingsProxy = value2;
				filterHighlightSettings = value;
			}
		}

		/// <summary>
		/// Calls the Java getter nonvirtually and wraps the returned local reference in a managed
		/// peer, which takes over that reference.
		/// </summary>
		public unsafe BarcodeFilterHighlightSettingsProxy? FilterHighlightSettingsProxy {
			[global::Android.Runtime.Register ("getFilterHighlightSettings", "()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;", "")]
			get {
				const string id = "getFilterHighlightSettings.()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;";
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (id, this, null);
				return global::Java.Lang.Object.GetObject<BarcodeFilterHighlightSettingsProxy> (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFilterHighlightSettings", "(Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;)V", "")]
			set {
				const string id = "setFilterHighlightSettings.(Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;)V";
				// The argument handle goes into a one-slot stack buffer, and a null value becomes
				// a zero handle. KeepAlive in the finally block keeps the managed peer, and so its
				// Java reference, alive until the JNI call has returned.
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (id, this, args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Passes through to the boolean helpers, which read and write the Java field directly with
		/// no managed cache.
		/// </summary>
		public unsafe bool HardwareTriggerEnabled {
			[global::Android.Runtime.Register ("getHardwareTriggerEnabled", "()Z", "")]
			get => GetBoolean ("getHardwareTriggerEnabled.()Z");
			[global::Android.Runtime.Register ("setHardwareTriggerEnabled", "(Z)V", "")]
			set => SetBoolean ("setHardwareTriggerEnabled.(Z)V", value);
		}

		/// <summary>
		/// Raw boxed key code behind HardwareTriggerKeyCode. Unlike the highlight and filter
		/// proxies, this property uses the Abstract invoke variants, which dispatch virtually on
		/// the Java object's runtime class.
		/// </summary>
		public unsafe global::Java.Lang.Integer? HardwareTriggerKeyCodeProxy {
			[global::Android.Runtime.Register ("getHardwareTriggerKeyCode", "()Ljava/lang/Integer;", "")]
			get {
				const string id = "getHardwareTriggerKeyCode.()Ljava/lang/Integer;";
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod (id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setHardwareTriggerKeyCode", "(Ljava/lang/Integer;)V", "")]
			set {
				const string id = "setHardwareTriggerKeyCode.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (id, this, args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Raw Java-side style object. The HighlightStyle setter writes through this property, and
		/// the getter here asks Java directly rather than reading the managed cache.
		/// </summary>
		public unsafe BarcodePickViewHighlightStyleProxy? HighlightStyleProxy {
			[global::Android.Runtime.Register ("getHighlightStyle", "()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle;", "")]
			get {
				const string id = "getHighlightStyle.()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle;";
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (id, this, null);
				return global::Java.Lang.Object.GetObject<BarcodePickViewHighlightStyleProxy> (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setHighlightStyle", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle;)V", "")]
			set {
				const string id = "setHighlightStyle.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle;)V";
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					// The proxy is cast to Java.Lang.Object to read its JNI handle, and a null
					// value becomes a zero handle that Java sees as null.
					args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (id, this, args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Each text property is a thin pass-through to GetString and SetString. A null managed
		/// string is passed to Java as the new value, and a null Java string reads back as null.
		/// </summary>
		public string? InitialGuidelineText {
			[global::Android.Runtime.Register ("getInitialGuidelineText", "()Ljava/lang/String;", "")]
			get => GetString ("getInitialGuidelineText.()Ljava/lang/String;");
			[global::Android.Runtime.Register ("setInitialGuidelineText", "(Ljava/lang/String;)V", "")]
			set => SetString ("setInitialGuidelineText.(Ljava/lang/String;)V", value);
		}

		public string? LoadingDialogText {
			[global::Android.Runtime.Register ("getLoadingDialogText", "()Ljava/lang/String;", "")]
			get => GetString ("getLoadingDialogText.()Ljava/lang/String;");
			[global::Android.Runtime.Register ("setLoadingDialogText", "(Ljava/lang/String;)V", "")]
			set => SetString ("setLoadingDialogText.(Ljava/lang/String;)V", value);
		}

		public string? OnStatusIconShownWhilePausedHintText {
			[global::Android.Runtime.Register ("getOnStatusIconShownWhilePausedHintText", "()Ljava/lang/String;", "")]
			get => GetString ("getOnStatusIconShownWhilePausedHintText.()Ljava/lang/String;");
			[global::Android.Runtime.Register ("setOnStatusIconShownWhilePausedHintText", "(Ljava/lang/String;)V", "")]
			set => SetString ("setOnStatusIconShownWhilePausedHintText.(Ljava/lang/String;)V", value);
		}

		public string? LoadingDialogTextForPicking {
			[global::Android.Runtime.Register ("getLoadingDialogTextForPicking", "()Ljava/lang/String;", "")]
			get => GetString ("getLoadingDialogTextForPicking.()Ljava/lang/String;");
			[global::Android.Runtime.Register ("setLoadingDialogTextForPicking", "(Ljava/lang/String;)V", "")]
			set => SetString ("setLoadingDialogTextForPicking.(Ljava/lang/String;)V", value);
		}

		public string? LoadingDialogTextForUnpicking {
			[global::Android.Runtime.Register ("getLoadingDialogTextForUnpicking", "()Ljava/lang/String;", "")]
			get => GetString ("getLoadingDialogTextForUnpicking.()Ljava/lang/String;");
			[global::Android.Runtime.Register ("setLoadingDialogTextForUnpicking", "(Ljava/lang/String;)V", "")]
			set => SetString ("setLoadingDialogTextForUnpicking.(Ljava/lang/String;)V", value);
		}

		public string? MoveCloserGuidelineText {
			[global::Android.Runtime.Register ("getMoveCloserGuidelineText", "()Ljava/lang/String;", "")]
			get => GetString ("getMoveCloserGuidelineText.()Ljava/lang/String;");
			[global::Android.Runtime.Register ("setMoveCloserGuidelineText", "(Ljava/lang/String;)V", "")]
			set => SetString ("setMoveCloserGuidelineText.(Ljava/lang/String;)V", value);
		}

		public string? OnFirstItemPickCompletedHintText {
			[global::Android.Runtime.Register ("getOnFirstItemPickCompletedHintText", "()Ljava/lang/String;", "")]
			get => GetString ("getOnFirstItemPickCompletedHintText.()Ljava/lang/String;");
			[global::Android.Runtime.Register ("setOnFirstItemPickCompletedHintText", "(Ljava/lang/String;)V", "")]
			set => SetString ("setOnFirstItemPickCompletedHintText.(Ljava/lang/String;)V", value);
		}

		public string? OnFirstItemToPickFoundHintText {
			[global::Android.Runtime.Register ("getOnFirstItemToPickFoundHintText", "()Ljava/lang/String;", "")]
			get => GetString ("getOnFirstItemToPickFoundHintText.()Ljava/lang/String;");
			[global::Android.Runtime.Register ("setOnFirstItemToPickFoundHintText", "(Ljava/lang/String;)V", "")]
			set => SetString ("setOnFirstItemToPickFoundHintText.(Ljava/lang/String;)V", value);
		}

		public string? OnFirstItemUnpickCompletedHintText {
			[global::Android.Runtime.Register ("getOnFirstItemUnpickCompletedHintText", "()Ljava/lang/String;", "")]
			get => GetString ("getOnFirstItemUnpickCompletedHintText.()Ljava/lang/String;");
			[global::Android.Runtime.Register ("setOnFirstItemUnpickCompletedHintText", "(Ljava/lang/String;)V", "")]
			set => SetString ("setOnFirstItemUnpickCompletedHintText.(Ljava/lang/String;)V", value);
		}

		public string? OnFirstUnmarkedItemPickCompletedHintText {
			[global::Android.Runtime.Register ("getOnFirstUnmarkedItemPickCompletedHintText", "()Ljava/lang/String;", "")]
			get => GetString ("getOnFirstUnmarkedItemPickCompletedHintText.()Ljava/lang/String;");
			[global::Android.Runtime.Register ("setOnFirstUnmarkedItemPickCompletedHintText", "(Ljava/lang/String;)V", "")]
			set => SetString ("setOnFirstUnmarkedItemPickCompletedHintText.(Ljava/lang/String;)V", value);
		}

		/// <summary>
		/// Each flag is a pass-through to GetBoolean and SetBoolean. The id joins the Java method
		/// name and its JNI signature: "getShowFinishButton.()Z" names a no-argument method
		/// returning boolean, where Z is the JNI code for boolean.
		/// </summary>
		public bool ShowFinishButton {
			[global::Android.Runtime.Register ("getShowFinishButton", "()Z", "")]
			get => GetBoolean ("getShowFinishButton.()Z");
			[global::Android.Runtime.Register ("setShowFinishButton", "(Z)V", "")]
			set => SetBoolean ("setShowFinishButton.(Z)V", value);
		}

		public bool ShowGuidelines {
			[global::Android.Runtime.Register ("getShowGuidelines", "()Z", "")]
			get => GetBoolean ("getShowGuidelines.()Z");
			[global::Android.Runtime.Register ("setShowGuidelines", "(Z)V", "")]
			set => SetBoolean ("setShowGuidelines.(Z)V", value);
		}

		public bool ShowHints {
			[global::Android.Runtime.Register ("getShowHints", "()Z", "")]
			get => GetBoolean ("getShowHints.()Z");
			[global::Android.Runtime.Register ("setShowHints", "(Z)V", "")]
			set => SetBoolean ("setShowHints.(Z)V", value);
		}

		public bool ShowLoadingDialog {
			[global::Android.Runtime.Register ("getShowLoadingDialog", "()Z", "")]
			get => GetBoolean ("getShowLoadingDialog.()Z");
			[global::Android.Runtime.Register ("setShowLoadingDialog", "(Z)V", "")]
			set => SetBoolean ("setShowLoadingDialog.(Z)V", value);
		}

		public bool ShowPauseButton {
			[global::Android.Runtime.Register ("getShowPauseButton", "()Z", "")]
			get => GetBoolean ("getShowPauseButton.()Z");
			[global::Android.Runtime.Register ("setShowPauseButton", "(Z)V", "")]
			set => SetBoolean ("setShowPauseButton.(Z)V", value);
		}

		public bool ShowTorchButton {
			[global::Android.Runtime.Register ("getShowTorchButton", "()Z", "")]
			get => GetBoolean ("getShowTorchButton.()Z");
			[global::Android.Runtime.Register ("setShowTorchButton", "(Z)V", "")]
			set => SetBoolean ("setShowTorchButton.(Z)V", value);
		}

		public bool ShowZoomButton {
			[global::Android.Runtime.Register ("getShowZoomButton", "()Z", "")]
			get => GetBoolean ("getShowZoomButton.()Z");
			[global::Android.Runtime.Register ("setShowZoomButton", "(Z)V", "")]
			set => SetBoolean ("setShowZoomButton.(Z)V", value);
		}

		public string? TapShutterToPauseGuidelineText {
			[global::Android.Runtime.Register ("getTapShutterToPauseGuidelineText", "()Ljava/lang/String;", "")]
			get => GetString ("getTapShutterToPauseGuidelineText.()Ljava/lang/String;");
			[global::Android.Runtime.Register ("setTapShutterToPauseGuidelineText", "(Ljava/lang/String;)V", "")]
			set => SetString ("setTapShutterToPauseGuidelineText.(Ljava/lang/String;)V", value);
		}

		/// <summary>
		/// The anchor is exchanged as a Java-backed proxy through virtual dispatch. The setter
		/// follows the same KeepAlive pattern as the other object setters.
		/// </summary>
		public unsafe AnchorProxy? TorchButtonPosition {
			[global::Android.Runtime.Register ("getTorchButtonPosition", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")]
			get {
				const string id = "getTorchButtonPosition.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;";
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod (id, this, null);
				return global::Java.Lang.Object.GetObject<AnchorProxy> (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTorchButtonPosition", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "")]
			set {
				const string id = "setTorchButtonPosition.(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V";
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (id, this, args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same proxy pattern as the anchors, but the invoke is nonvirtual, binding the call to
		/// this class's Java implementation.
		/// </summary>
		public unsafe FloatWithUnitProxy? UiButtonsOffset {
			[global::Android.Runtime.Register ("getUiButtonsOffset", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
			get {
				const string id = "getUiButtonsOffset.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;";
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (id, this, null);
				return global::Java.Lang.Object.GetObject<FloatWithUnitProxy> (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setUiButtonsOffset", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", "")]
			set {
				const string id = "setUiButtonsOffset.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V";
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (id, this, args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Mirrors TorchButtonPosition with the zoom button's Java accessors.
		/// </summary>
		public unsafe AnchorProxy? ZoomButtonPosition {
			[global::Android.Runtime.Register ("getZoomButtonPosition", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")]
			get {
				const string id = "getZoomButtonPosition.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;";
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod (id, this, null);
				return global::Java.Lang.Object.GetObject<AnchorProxy> (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setZoomButtonPosition", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "")]
			set {
				const string id = "setZoomButtonPosition.(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V";
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (id, this, args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Shared by every boolean property. It makes a virtual Java call with no arguments and
		/// returns the primitive result directly.
		/// </summary>
		unsafe bool GetBoolean (string id)
			=> _members.InstanceMethods.InvokeAbstractBooleanMethod (id, this, null);

		unsafe void SetBoolean (string id, bool value)
		{
			// A bool argument is a plain value with no Java reference behind it, so no KeepAlive
			// or cleanup is needed.
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeAbstractVoidMethod (id, this, args);
		}

		unsafe string? GetString (string id)
		{
			var result = _members.InstanceMethods.InvokeAbstractObjectMethod (id, this, null);
			// Converts the Java string to a managed string. TransferLocalRef makes the conversion
			// release the local reference that the call returned.
			return global::Android.Runtime.JNIEnv.GetString (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		unsafe void SetString (string id, string? value)
		{
			// NewString creates a JNI local reference for the argument. The finally block deletes
			// it whether or not the Java call throws, so repeated setter calls do not pile up
			// entries in the thread's limited local-reference table.
			IntPtr native = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native);
				_members.InstanceMethods.InvokeAbstractVoidMethod (id, this, args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native);
			}
		}
	}
}
