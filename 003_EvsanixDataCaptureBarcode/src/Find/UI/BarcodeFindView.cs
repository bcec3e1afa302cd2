/*
 * Binds a Java barcode-finding view, a RelativeLayout subclass, into .NET for Android. Each public
 * member forwards to an internal or public `*Proxy` member, which calls the Java method through
 * the shared `_members` peer table using a "name.signature" id string. `Create` unwraps the
 * managed capture objects to their proxy implementations and calls the static Java `newInstance`.
 * The `FinishButtonTapped` event keeps one listener implementor in a field and hands it, through
 * `EventHelper`, to the Java `setListener`. Strings cross the boundary as JNI local references
 * that are freed after each call. Object arguments are kept reachable with `GC.KeepAlive` until
 * the JNI call returns.
 */
using System;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Find.Capture;
using Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Find.UI;

partial class BarcodeFindView
{
    /// <summary>
    /// Listener implementor shared by every `FinishButtonTapped` subscriber. It is passed by `ref`
    /// to `EventHelper`, so the helper can create it through
    /// `CreateBarcodeFindViewUiListenerImplementor` on an add and clear it on a remove.
    /// </summary>
    private BarcodeFindViewUiListenerImplementor? implementorBarcodeFindViewUiListener;

    /// <summary>
    /// Unwraps each managed argument's `Implementation` to the proxy type the Java factory expects.
    /// A null `dataCaptureContext`, `barcodeFind` or `settings` throws `NullReferenceException` on
    /// the `.Implementation` access. An `Implementation` of any other type throws
    /// `InvalidCastException` from the cast. A null `Implementation` casts to null and reaches Java
    /// as a null handle.
    /// </summary>
    public static BarcodeFindView Create(
        global::Android.Views.View parentView,
        global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext,
        BarcodeFind barcodeFind,
        BarcodeFindViewSettings settings)
    {
        // The argument order here must match the four parameters of the `newInstance` signature in
        // `CreateProxy`.
        return CreateProxy(
            parentView,
            (global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy)dataCaptureContext.Implementation,
            (BarcodeFindProxy)barcodeFind.Implementation,
            (BarcodeFindViewSettingsProxy)settings.Implementation);
    }

    /// <summary>
    /// Forwards to the Java `onResume` with no managed-side state change; there is no check that
    /// `OnPause` was called first.
    /// </summary>
    public void OnResume()
    {
        OnResumeProxy();
    }

    public void OnPause()
    {
        OnPauseProxy();
    }

    /// <summary>
    /// Each of these three search calls is a single non-virtual JNI call with no arguments, so any
    /// ordering rules between start, pause and stop are enforced only by the Java view.
    /// </summary>
    public void StopSearching()
    {
        StopSearchingProxy();
    }

    public void StartSearching()
    {
        StartSearchingProxy();
    }

    public void PauseSearching()
    {
        PauseSearchingProxy();
    }

    /// <summary>
    /// The boolean display flags have no managed backing field: every get and set is a fresh JNI
    /// call, so a value read back reflects whatever the Java view currently holds.
    /// </summary>
    public bool ShouldShowUserGuidanceView
    {
        get => ShouldShowUserGuidanceViewProxy;
        set => ShouldShowUserGuidanceViewProxy = value;
    }

    public bool ShouldShowHints
    {
        get => ShouldShowHintsProxy;
        set => ShouldShowHintsProxy = value;
    }

    public bool ShouldShowCarousel
    {
        get => ShouldShowCarouselProxy;
        set => ShouldShowCarouselProxy = value;
    }

    public bool ShouldShowPauseButton
    {
        get => ShouldShowPauseButtonProxy;
        set => ShouldShowPauseButtonProxy = value;
    }

    public bool ShouldShowFinishButton
    {
        get => ShouldShowFinishButtonProxy;
        set => ShouldShowFinishButtonProxy = value;
    }

    public bool ShouldShowProgressBar
    {
        get => ShouldShowProgressBarProxy;
        set => ShouldShowProgressBarProxy = value;
    }

    public bool ShouldShowTorchControl
    {
        get => ShouldShowTorchControlProxy;
        set => ShouldShowTorchControlProxy = value;
    }

    public bool ShouldShowZoomControl
    {
        get => ShouldShowZoomControlProxy;
        set => ShouldShowZoomControlProxy = value;
    }

    /// <summary>
    /// Static, so it can be read before any view is created; it calls the Java static
    /// `getHardwareTriggerSupported`.
    /// </summary>
    public static bool HardwareTriggerSupported => HardwareTriggerSupportedProxy;

    /// <summary>
    /// Converts on every access: the getter maps the Java `AnchorProxy` to the managed `Anchor`
    /// with `FromNative`, and the setter maps back with `ToNative`.
    /// </summary>
    public global::Evsanix.DataCapture.Core.Common.Geometry.Anchor TorchControlPosition
    {
        get => global::Evsanix.DataCapture.Core.Extensions.Android.Extensions.FromNative(TorchControlPositionProxy);
        set => TorchControlPositionProxy = global::Evsanix.DataCapture.Core.Extensions.Android.Extensions.ToNative(value);
    }

    /// <summary>
    /// The text properties also have no managed cache. Each get builds a new managed string from
    /// the Java string, and each set creates and frees a Java string.
    /// </summary>
    public string TextForCollapseCardsButton
    {
        get => TextForCollapseCardsButtonProxy;
        set => TextForCollapseCardsButtonProxy = value;
    }

    public string TextForAllItemsFoundSuccessfullyHint
    {
        get => TextForAllItemsFoundSuccessfullyHintProxy;
        set => TextForAllItemsFoundSuccessfullyHintProxy = value;
    }

    public string TextForPointAtBarcodesToSearchHint
    {
        get => TextForPointAtBarcodesToSearchHintProxy;
        set => TextForPointAtBarcodesToSearchHintProxy = value;
    }

    public string TextForMoveCloserToBarcodesHint
    {
        get => TextForMoveCloserToBarcodesHintProxy;
        set => TextForMoveCloserToBarcodesHintProxy = value;
    }

    public string TextForTapShutterToPauseScreenHint
    {
        get => TextForTapShutterToPauseScreenHintProxy;
        set => TextForTapShutterToPauseScreenHintProxy = value;
    }

    public string TextForTapShutterToResumeSearchHint
    {
        get => TextForTapShutterToResumeSearchHintProxy;
        set => TextForTapShutterToResumeSearchHintProxy = value;
    }

    public string TextForItemListUpdatedHint
    {
        get => TextForItemListUpdatedHintProxy;
        set => TextForItemListUpdatedHintProxy = value;
    }

    public string TextForItemListUpdatedWhenPausedHint
    {
        get => TextForItemListUpdatedWhenPausedHintProxy;
        set => TextForItemListUpdatedWhenPausedHintProxy = value;
    }

    #region EventHandlers

    /// <summary>
    /// Occurs when the Finish Button is tapped.
    /// </summary>
    /// <value>Use the <c>FinishButtonTapped</c> property to specify the code to be run when the Finish
    /// Button is tapped from the Barcode Find View carousel.</value>
    public event EventHandler<FinishButtonTappedEventArgs>? FinishButtonTapped
    {
        // The add path passes `EventHelper` the field by `ref`, the implementor factory,
        // `SetListenerProxy` for registering the implementor with Java, and a lambda that attaches
        // this handler to the implementor's `OnFinishButtonTappedHandler`.
        add => EventHelper.AddEventHandler<IBarcodeFindViewUiListenerProxy, BarcodeFindViewUiListenerImplementor>(
            ref implementorBarcodeFindViewUiListener,
            CreateBarcodeFindViewUiListenerImplementor,
            SetListenerProxy, h => h.OnFinishButtonTappedHandler += value);
        // The remove path detaches the handler and supplies `IsEmpty` plus a callback that calls
        // `SetListenerProxy(null)`, so the helper can unregister the Java listener once no
        // handlers remain.
        remove => EventHelper.RemoveEventHandler<IBarcodeFindViewUiListenerProxy, BarcodeFindViewUiListenerImplementor>(
            ref implementorBarcodeFindViewUiListener,
            BarcodeFindViewUiListenerImplementor.IsEmpty,
            _ => SetListenerProxy(null),
            h => h.OnFinishButtonTappedHandler -= value);
    }
    #endregion

    #region ImplementorCreationMethods

    /// <summary>
    /// Passes this view to the implementor, so callbacks arriving from Java can be raised against
    /// the view that owns the event.
    /// </summary>
    private BarcodeFindViewUiListenerImplementor CreateBarcodeFindViewUiListenerImplementor()
    {
        return new BarcodeFindViewUiListenerImplementor(this);
    }
    #endregion
}

[global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/find/ui/BarcodeFindView", DoNotGenerateAcw=true)]
public sealed partial class BarcodeFindView : global::Android.Widget.RelativeLayout
{
		/// <summary>
		/// Peer member table bound to the Java class name. Every instance and static invocation
		/// below looks methods up through it by "name.signature" id, so an id that does not match
		/// the Java class fails at call time rather than at compile time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/find/ui/BarcodeFindView", typeof (global::Evsanix.DataCapture.Barcode.Find.UI.BarcodeFindView));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the peer table.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps an existing Java object handle; `transfer` tells the base constructor how to treat
		/// ownership of `javaReference`. `GetObject` in `CreateProxy` relies on this constructor to
		/// build the managed peer.
		/// </summary>
		internal BarcodeFindView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static boolean call with signature "()Z". It passes null as the argument pointer because
		/// the Java method takes no parameters.
		/// </summary>
		public static unsafe bool HardwareTriggerSupportedProxy {
			[global::Android.Runtime.Register ("getHardwareTriggerSupported", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("getHardwareTriggerSupported.()Z", null);
			}
		}

		/// <summary>
		/// Getters use `InvokeNonvirtualBooleanMethod`, so the Java method is called directly on
		/// this object. Setters stack-allocate one `JniArgumentValue` holding the bool and call the
		/// matching "(Z)V" setter; the same shape repeats for each display flag below.
		/// </summary>
		internal unsafe bool ShouldShowCarouselProxy {
			[global::Android.Runtime.Register ("getShouldShowCarousel", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getShouldShowCarousel.()Z", this, null);
			}
			[global::Android.Runtime.Register ("setShouldShowCarousel", "(Z)V", "")]
			set {
				// `stackalloc` keeps the argument buffer on the stack for the duration of the
				// call, which is why these accessors are declared `unsafe`.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setShouldShowCarousel.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Same getter/setter pair as above, bound to the Java finish-button flag.
		/// </summary>
		internal unsafe bool ShouldShowFinishButtonProxy {
			[global::Android.Runtime.Register ("getShouldShowFinishButton", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getShouldShowFinishButton.()Z", this, null);
			}
			[global::Android.Runtime.Register ("setShouldShowFinishButton", "(Z)V", "")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setShouldShowFinishButton.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Same pair, bound to the Java hints flag.
		/// </summary>
		internal unsafe bool ShouldShowHintsProxy {
			[global::Android.Runtime.Register ("getShouldShowHints", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getShouldShowHints.()Z", this, null);
			}
			[global::Android.Runtime.Register ("setShouldShowHints", "(Z)V", "")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setShouldShowHints.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Same pair, bound to the Java pause-button flag.
		/// </summary>
		internal unsafe bool ShouldShowPauseButtonProxy {
			[global::Android.Runtime.Register ("getShouldShowPauseButton", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getShouldShowPauseButton.()Z", this, null);
			}
			[global::Android.Runtime.Register ("setShouldShowPauseButton", "(Z)V", "")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setShouldShowPauseButton.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Same pair, bound to the Java progress-bar flag.
		/// </summary>
		internal unsafe bool ShouldShowProgressBarProxy {
			[global::Android.Runtime.Register ("getShouldShowProgressBar", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getShouldShowProgressBar.()Z", this, null);
			}
			[global::Android.Runtime.Register ("setShouldShowProgressBar", "(Z)V", "")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setShouldShowProgressBar.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Same pair, bound to the Java torch-control flag.
		/// </summary>
		internal unsafe bool ShouldShowTorchControlProxy {
			[global::Android.Runtime.Register ("getShouldShowTorchControl", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getShouldShowTorchControl.()Z", this, null);
			}
			[global::Android.Runtime.Register ("setShouldShowTorchControl", "(Z)V", "")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setShouldShowTorchControl.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Same pair, bound to the Java user-guidance flag.
		/// </summary>
		internal unsafe bool ShouldShowUserGuidanceViewProxy {
			[global::Android.Runtime.Register ("getShouldShowUserGuidanceView", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getShouldShowUserGuidanceView.()Z", this, null);
			}
			[global::Android.Runtime.Register ("setShouldShowUserGuidanceView", "(Z)V", "")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setShouldShowUserGuidanceView.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Same pair, bound to the Java zoom-control flag.
		/// </summary>
		public unsafe bool ShouldShowZoomControlProxy {
			[global::Android.Runtime.Register ("getShouldShowZoomControl", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getShouldShowZoomControl.()Z", this, null);
			}
			[global::Android.Runtime.Register ("setShouldShowZoomControl", "(Z)V", "")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setShouldShowZoomControl.(Z)V", this, __args);
			}
		}

		internal unsafe string TextForAllItemsFoundSuccessfullyHintProxy {
			[global::Android.Runtime.Register ("getTextForAllItemsFoundSuccessfullyHint", "()Ljava/lang/String;", "")]
			get {
				// `TransferLocalRef` hands the returned Java string's local reference to
				// `GetString`, which converts it to a managed string and releases the reference.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTextForAllItemsFoundSuccessfullyHint.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTextForAllItemsFoundSuccessfullyHint", "(Ljava/lang/String;)V", "")]
			set {
				// `NewString` creates a JNI local reference to a new Java string; the `finally`
				// block below deletes it even if the Java setter throws. This matters because
				// local references accumulate in the current JNI frame.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTextForAllItemsFoundSuccessfullyHint.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same string get/set pattern as above, bound to the collapse-cards button text.
		/// </summary>
		internal unsafe string TextForCollapseCardsButtonProxy {
			[global::Android.Runtime.Register ("getTextForCollapseCardsButton", "()Ljava/lang/String;", "")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTextForCollapseCardsButton.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTextForCollapseCardsButton", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTextForCollapseCardsButton.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same string pattern, bound to the item-list-updated hint text.
		/// </summary>
		public unsafe string TextForItemListUpdatedHintProxy {
			[global::Android.Runtime.Register ("getTextForItemListUpdatedHint", "()Ljava/lang/String;", "")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTextForItemListUpdatedHint.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTextForItemListUpdatedHint", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTextForItemListUpdatedHint.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same string pattern, bound to the paused variant of the item-list-updated hint.
		/// </summary>
		public unsafe string TextForItemListUpdatedWhenPausedHintProxy {
			[global::Android.Runtime.Register ("getTextForItemListUpdatedWhenPausedHint", "()Ljava/lang/String;", "")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTextForItemListUpdatedWhenPausedHint.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTextForItemListUpdatedWhenPausedHint", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTextForItemListUpdatedWhenPausedHint.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same string pattern, bound to the move-closer hint text.
		/// </summary>
		internal unsafe string TextForMoveCloserToBarcodesHintProxy {
			[global::Android.Runtime.Register ("getTextForMoveCloserToBarcodesHint", "()Ljava/lang/String;", "")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTextForMoveCloserToBarcodesHint.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTextForMoveCloserToBarcodesHint", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTextForMoveCloserToBarcodesHint.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same string pattern, bound to the point-at-barcodes hint text.
		/// </summary>
		internal unsafe string TextForPointAtBarcodesToSearchHintProxy {
			[global::Android.Runtime.Register ("getTextForPointAtBarcodesToSearchHint", "()Ljava/lang/String;", "")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTextForPointAtBarcodesToSearchHint.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTextForPointAtBarcodesToSearchHint", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTextForPointAtBarcodesToSearchHint.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same string pattern, bound to the tap-shutter-to-pause hint text.
		/// </summary>
		internal unsafe string TextForTapShutterToPauseScreenHintProxy {
			[global::Android.Runtime.Register ("getTextForTapShutterToPauseScreenHint", "()Ljava/lang/String;", "")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTextForTapShutterToPauseScreenHint.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTextForTapShutterToPauseScreenHint", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTextForTapShutterToPauseScreenHint.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same string pattern, bound to the tap-shutter-to-resume hint text.
		/// </summary>
		internal unsafe string TextForTapShutterToResumeSearchHintProxy {
			[global::Android.Runtime.Register ("getTextForTapShutterToResumeSearchHint", "()Ljava/lang/String;", "")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTextForTapShutterToResumeSearchHint.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTextForTapShutterToResumeSearchHint", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTextForTapShutterToResumeSearchHint.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy TorchControlPositionProxy {
			[global::Android.Runtime.Register ("getTorchControlPosition", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")]
			get {
				// `GetObject` with `TransferLocalRef` turns the returned Java `Anchor` reference
				// into a managed `AnchorProxy` and takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTorchControlPosition.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTorchControlPosition", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null value is sent as a null handle; otherwise the proxy's JNI handle is
					// passed.
					__args [0] = new global::Java.Interop.JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTorchControlPosition.(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", this, __args);
				} finally {
					// Keeps `value` reachable until the Java call has finished, so its handle
					// cannot be collected while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		[global::Android.Runtime.Register ("newInstance", "(Landroid/view/View;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFind;Lcom/evsanix/datacapture/barcode/find/ui/BarcodeFindViewSettings;)Lcom/evsanix/datacapture/barcode/find/ui/BarcodeFindView;", "")]
		internal static unsafe global::Evsanix.DataCapture.Barcode.Find.UI.BarcodeFindView CreateProxy (global::Android.Views.View parentView, global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy dataCaptureContext, global::Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.BarcodeFindProxy barcodeFind, global::Evsanix.DataCapture.Barcode.Find.UI.BarcodeFindViewSettingsProxy settings)
		{
			// The id encodes four parameters (view, context, finder, settings) and a
			// `BarcodeFindView` return type; the `__args` slots below must follow the same order.
			const string __id = "newInstance.(Landroid/view/View;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFind;Lcom/evsanix/datacapture/barcode/find/ui/BarcodeFindViewSettings;)Lcom/evsanix/datacapture/barcode/find/ui/BarcodeFindView;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// Each argument is converted to its JNI handle, or to `IntPtr.Zero` when null, so
				// Java receives null rather than a failure on the managed side.
				__args [0] = new global::Java.Interop.JniArgumentValue ((parentView == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) parentView).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((dataCaptureContext == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((barcodeFind == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) barcodeFind).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((settings == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
				// Static invocation, since no view exists yet; the result is a local reference to
				// the new Java view.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned reference as the managed `BarcodeFindView`, taking ownership
				// of the local reference. Building that wrapper goes through the `(IntPtr,
				// JniHandleOwnership)` constructor.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Find.UI.BarcodeFindView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All four arguments are kept alive until the Java factory returns, so their
				// handles stay valid throughout the call.
				global::System.GC.KeepAlive (parentView);
				global::System.GC.KeepAlive (dataCaptureContext);
				global::System.GC.KeepAlive (barcodeFind);
				global::System.GC.KeepAlive (settings);
			}
		}

		[global::Android.Runtime.Register ("onPause", "()V", "")]
		internal unsafe void OnPauseProxy ()
		{
			// No-argument void call; null is passed as the argument pointer. The other no-argument
			// search and lifecycle calls below follow the same form.
			const string __id = "onPause.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("onResume", "()V", "")]
		internal unsafe void OnResumeProxy ()
		{
			// Id for the Java `onResume`, invoked non-virtually with no arguments.
			const string __id = "onResume.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("pauseSearching", "()V", "")]
		internal unsafe void PauseSearchingProxy ()
		{
			// Id for the Java `pauseSearching`, invoked non-virtually with no arguments.
			const string __id = "pauseSearching.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("setListener", "(Lcom/evsanix/datacapture/barcode/find/ui/BarcodeFindViewUiListener;)V", "")]
		internal unsafe void SetListenerProxy (global::Evsanix.DataCapture.Barcode.Find.UI.IBarcodeFindViewUiListenerProxy? listener)
		{
			// Registers or clears the single Java-side listener. The `FinishButtonTapped` add and
			// remove paths call this with the implementor or with null.
			const string __id = "setListener.(Lcom/evsanix/datacapture/barcode/find/ui/BarcodeFindViewUiListener;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The listener is typed as an interface, so it is cast through `object` to
				// `Java.Lang.Object` to reach its handle. A null listener becomes a null handle,
				// which the remove path uses to unregister.
				__args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) (object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener peer reachable until `setListener` returns.
				global::System.GC.KeepAlive (listener);
			}
		}

		[global::Android.Runtime.Register ("startSearching", "()V", "")]
		internal unsafe void StartSearchingProxy ()
		{
			// Id for the Java `startSearching`, invoked non-virtually with no arguments.
			const string __id = "startSearching.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("stopSearching", "()V", "")]
		internal unsafe void StopSearchingProxy ()
		{
			// Id for the Java `stopSearching`, invoked non-virtually with no arguments.
			const string __id = "stopSearching.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/find/ui/BarcodeFindView$WhenMappings", DoNotGenerateAcw=true)]
		internal sealed partial class WhenMappings : global::Java.Lang.Object
		{
			/// <summary>
			/// Separate peer table for the nested Java `$WhenMappings` class. The binding exposes
			/// only the class handle, the peer overrides and the wrapping constructor for it, with
			/// no callable methods.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/find/ui/BarcodeFindView$WhenMappings", typeof (global::Evsanix.DataCapture.Barcode.Find.UI.BarcodeFindView.WhenMappings));

			/// <summary>
			/// JNI class handle of the nested Java class.
			/// </summary>
			internal static global::System.IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the nested class's own peer table, not the outer view's table.
				get { return _members; }
			}
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.IntPtr ThresholdClass {
				// Reports the nested class's Java handle to the base class machinery.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Reports the managed `WhenMappings` type to the base class machinery.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java `$WhenMappings` instance handle, with ownership handled as
			/// `transfer` specifies.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
}
