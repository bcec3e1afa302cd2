/*
 * Adapts the cross-platform barcode count view API to the Android native view by forwarding each
 * member to a matching Proxy member. Managed wrappers such as brushes, listeners and filter
 * settings are kept in fields, so getters return the object the caller set, while only their
 * native Implementation reaches the Proxy side. Listeners and status providers are wrapped in
 * redirectors before being handed to the native view. The three button-tap events share one lazily
 * created UI listener implementor, which is registered on first subscription and removed through
 * the event helper.
 */
using System;

using Java.Interop;

using Evsanix.DataCapture.Core.Extensions;
using Evsanix.DataCapture.Barcode.Extensions;

using Evsanix.DataCapture.Barcode.Count.UI.Internals;
using Evsanix.DataCapture.Common.Internals;


using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;

using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay;
using Evsanix.DataCapture.Barcode.Filter.UI.Overlay;
using Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;
using Evsanix.DataCapture.Core.UI.Control.Platform.Android;

using Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Count.UI.Platform.Android;

#nullable enable

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
    internal sealed partial class BarcodeCountViewProxy : IBarcodeCountView, IOwnedBy<BarcodeCountView>
    {
        /// <summary>
        /// Holds the public BarcodeCountView that wraps this proxy; SetOwner is an explicit
        /// interface member, so it can only be reached through an IOwnedBy reference.
        /// </summary>
        private readonly OwnershipHandler<BarcodeCountView> ownershipHandler = new OwnershipHandler<BarcodeCountView>();
        public BarcodeCountView Owner => ownershipHandler.Owner;

        void IOwnedBy<BarcodeCountView>.SetOwner(BarcodeCountView owner)
        {
            ownershipHandler.SetOwner(owner);
        }

        /// <summary>
        /// Holds the listener exactly as given, so the getter returns the caller's object rather
        /// than the redirector passed to the native side.
        /// </summary>
        private IBarcodeCountViewListener? listener;
        private IBarcodeFilterHighlightSettings? filterSettings;
        /// <summary>
        /// Keeps the latest status provider redirector referenced from this proxy; each
        /// SetStatusProvider call replaces it.
        /// </summary>
        private IBarcodeCountStatusProviderProxy? providerProxy;
        private BarcodeCountNotInListActionSettings? barcodeNotInListActionSettings;
        /// <summary>
        /// Shared by ListButtonTapped, ExitButtonTapped and SingleScanButtonTapped; stays null
        /// until the first handler is added to any of them.
        /// </summary>
        private BarcodeCountViewUiListenerImplementor? implementorBarcodeCountViewUiListener;
        /// <summary>
        /// The four brush fields start as null, so a getter returns null until its setter runs,
        /// whatever the native view uses by default.
        /// </summary>
        private Brush? recognizedBrush;
        private Brush? notInListBrush;
        private Brush? acceptedBrush;
        private Brush? rejectedBrush;

        /// <summary>
        /// Both Implementation casts throw InvalidCastException if the context or mode is backed by
        /// a different implementation type.
        /// </summary>
        public static BarcodeCountViewProxy Create(global::Android.Content.Context context, DataCaptureContext dataCaptureContext, Barcode.Count.Capture.BarcodeCount mode)
        {
            return CreateProxy(context, (DataCaptureContextProxy)dataCaptureContext.Implementation, (BarcodeCountProxy)mode.Implementation);
        }
        /// <summary>
        /// Same as the overload above, with the style converted to its native enum via ToNative
        /// before the native view is created.
        /// </summary>
        public static BarcodeCountViewProxy Create(global::Android.Content.Context context, DataCaptureContext dataCaptureContext, Barcode.Count.Capture.BarcodeCount mode, BarcodeCountViewStyle style)
        {
            return CreateProxy(context, (DataCaptureContextProxy)dataCaptureContext.Implementation, (BarcodeCountProxy)mode.Implementation, style.ToNative());
        }

        /// <summary>
        /// Only one UI listener is held; assigning replaces any earlier one instead of adding to
        /// it.
        /// </summary>
        private void AddUiListener(IBarcodeCountViewUiListenerProxy listener)
        {
            UiListenerProxy = listener;
        }
        /// <summary>
        /// The argument is ignored, and the single UI listener slot is simply cleared.
        /// </summary>
        private void RemoveUiListener(IBarcodeCountViewUiListenerProxy listener)
        {
            UiListenerProxy = null;
        }

        /// <summary>
        /// Each default brush is built on first access and cached; ExecutionAndPublication runs the
        /// factory at most once, even under concurrent first reads, so every read returns the same
        /// Brush instance.
        /// </summary>
        public static Brush DefaultRecognizedBrush => defaultRecognizedBrush.Value;
        private static readonly System.Lazy<Brush> defaultRecognizedBrush = new System.Lazy<Brush>(() => new Brush(DefaultRecognizedBrushProxy()), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        public static Brush DefaultNotInListBrush => defaultNotInListBrush.Value;
        private static readonly System.Lazy<Brush> defaultNotInListBrush = new System.Lazy<Brush>(() => new Brush(DefaultNotInListBrushProxy()), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        public static Brush DefaultAcceptedBrush => defaultAcceptedBrush.Value;
        private static readonly System.Lazy<Brush> defaultAcceptedBrush = new System.Lazy<Brush>(() => new Brush(DefaultAcceptedBrushProxy()), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        public static Brush DefaultRejectedBrush => defaultRejectedBrush.Value;
        private static readonly System.Lazy<Brush> defaultRejectedBrush = new System.Lazy<Brush>(() => new Brush(DefaultRejectedBrushProxy()), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);

        public IBarcodeCountViewListener? Listener
        {
            get => listener;
            // A non-null listener is wrapped in a new redirector on each set, replacing the
            // previous one; null clears the native listener.
            set
            {
                listener = value;
                if (value != null)
                {
                    ListenerProxy = new BarcodeCountViewListenerRedirector(value);
                }
                else
                {
                    ListenerProxy = null;
                }
            }
        }
        public IBarcodeFilterHighlightSettings? FilterSettings
        {
            get => filterSettings;
            // Only BarcodeFilterHighlightSettingsBrush reaches the native view. Any other
            // implementation is still stored and returned by the getter, but the native side
            // receives null.
            set
            {
                filterSettings = value;
                if (value != null &&
                    value is BarcodeFilterHighlightSettingsBrush barcodeFilterHighlightSettings)
                {
                    FilterSettingsProxy = ((BarcodeFilterHighlightSettingsBrushProxy)barcodeFilterHighlightSettings.Implementation).Proxy;
                }
                else
                {
                    FilterSettingsProxy = null;
                }
            }
        }

        public BarcodeCountNotInListActionSettings BarcodeNotInListActionSettings
        {
            // The wrapper around the native settings is built on first read and then cached, so
            // later reads return the same object and the native settings are cast only once.
            get
            {
                if (barcodeNotInListActionSettings == null)
                {
                    barcodeNotInListActionSettings = new BarcodeCountNotInListActionSettings(
                        (IBarcodeCountNotInListActionSettings)BarcodeNotInListActionSettingsProxy
                    );
                }
                return barcodeNotInListActionSettings;
            }
        }
        /// <summary>
        /// Converted from the native value on each read, so no style object is cached here.
        /// </summary>
        public BarcodeCountViewStyle Style => StyleProxy.FromNative();
        public Brush? RecognizedBrush
        {
            get => recognizedBrush;
            // The managed brush is stored as given. If its Implementation is not a BrushProxy, the
            // native side gets null while the getter still returns the brush; null clears both.
            set
            {
                recognizedBrush = value;
                RecognizedBrushProxy = value?.Implementation as BrushProxy;
            }
        }
        public Brush? NotInListBrush
        {
            get => notInListBrush;
            set
            {
                notInListBrush = value;
                NotInListBrushProxy = value?.Implementation as BrushProxy;
            }
        }
        public Brush? AcceptedBrush
        {
            get => acceptedBrush;
            set
            {
                acceptedBrush = value;
                AcceptedBrushProxy = value?.Implementation as BrushProxy;
            }
        }
        public Brush? RejectedBrush
        {
            get => rejectedBrush;
            set
            {
                rejectedBrush = value;
                RejectedBrushProxy = value?.Implementation as BrushProxy;
            }
        }

        public void SetToolbarSettings(BarcodeCountToolbarSettings settings)
        {
            // The cast requires toolbar settings backed by the Android proxy implementation.
            SetToolbarSettingsProxy((BarcodeCountToolbarSettingsProxy)settings.Implementation);
        }
        public void SetStatusProvider(IBarcodeCountStatusProvider provider)
        {
            // A new redirector is created on every call and replaces the one held in
            // providerProxy.
            providerProxy = new BarcodeCountStatusProviderRedirector(provider);
            SetStatusProviderProxy(providerProxy);
        }

        public void ClearHighlights()
        {
            ClearHighlightsProxy();
        }

        public void SetBrushForRecognizedBarcode(Batch.Data.TrackedBarcode barcode, Brush? brush)
        {
            // A null brush, or one whose Implementation is not a BrushProxy, is replaced with a
            // transparent proxy, so the native call always receives a brush and null means
            // transparent, not reset. The other three per-barcode setters follow the same rule.
            SetBrushForRecognizedBarcodeProxy((TrackedBarcodeProxy)barcode.Implementation, brush?.Implementation as BrushProxy ?? BrushProxy.TransparentProxy());
        }
        public void SetBrushForRecognizedBarcodeNotInList(Batch.Data.TrackedBarcode barcode, Brush? brush)
        {
            SetBrushForRecognizedBarcodeNotInListProxy((TrackedBarcodeProxy)barcode.Implementation, brush?.Implementation as BrushProxy ?? BrushProxy.TransparentProxy());
        }
        public void SetBrushForAcceptedBarcode(Batch.Data.TrackedBarcode barcode, Brush? brush)
        {
            SetBrushForAcceptedBarcodeProxy((TrackedBarcodeProxy)barcode.Implementation, brush?.Implementation as BrushProxy ?? BrushProxy.TransparentProxy());
        }
        public void SetBrushForRejectedBarcode(Batch.Data.TrackedBarcode barcode, Brush? brush)
        {
            SetBrushForRejectedBarcodeProxy((TrackedBarcodeProxy)barcode.Implementation, brush?.Implementation as BrushProxy ?? BrushProxy.TransparentProxy());
        }

        /// <summary>
        /// Static and read from the native side on each access; it depends on the device, not on
        /// any view instance.
        /// </summary>
        public static bool HardwareTriggerSupported => HardwareTriggerSupportedProxy;
        public void EnableHardwareTrigger(int? hardwareTriggerKeyCode)
        {
            // A C# null becomes a Java null, and a value such as 24 is boxed with
            // Integer.ValueOf(24) because the native method takes a nullable java.lang.Integer.
            EnableHardwareTriggerProxy(hardwareTriggerKeyCode != null ? Java.Lang.Integer.ValueOf(hardwareTriggerKeyCode.Value) : null);
        }

        /// <summary>
        /// The text and flag properties from here on pass straight through; nothing is cached, so a
        /// read returns the native view's current value, not a copy of what was last set.
        /// </summary>
        public string ClearHighlightsButtonContentDescription
        {
            get => ClearHighlightsButtonContentDescriptionProxy;
            set => ClearHighlightsButtonContentDescriptionProxy = value;
        }
        public string ClearHighlightsButtonText
        {
            get => ClearHighlightsButtonTextProxy;
            set => ClearHighlightsButtonTextProxy = value;
        }
        public string ExitButtonContentDescription
        {
            get => ExitButtonContentDescriptionProxy;
            set => ExitButtonContentDescriptionProxy = value;
        }
        public string ExitButtonText
        {
            get => ExitButtonTextProxy;
            set => ExitButtonTextProxy = value;
        }
        public string FloatingShutterButtonContentDescription
        {
            get => FloatingShutterButtonContentDescriptionProxy;
            set => FloatingShutterButtonContentDescriptionProxy = value;
        }
        public string ListButtonContentDescription
        {
            get => ListButtonContentDescriptionProxy;
            set => ListButtonContentDescriptionProxy = value;
        }
        public Anchor TorchControlPosition
        {
            // Anchor values are converted to the native enum on set and back on get.
            get => TorchControlPositionProxy.FromNative();
            set => TorchControlPositionProxy = value.ToNative();
        }
        public string TextForTapToUncountHint
        {
            get => TextForTapToUncountHintProxy;
            set => TextForTapToUncountHintProxy = value;
        }
        public bool TapToUncountEnabled
        {
            get => TapToUncountEnabledProxy;
            set => TapToUncountEnabledProxy = value;
        }
        public bool ShouldShowTorchControl
        {
            get => ShouldShowTorchControlProxy;
            set => ShouldShowTorchControlProxy = value;
        }
        public bool ShouldDisableModeOnExitButtonTapped
        {
            get => ShouldDisableModeOnExitButtonTappedProxy;
            set => ShouldDisableModeOnExitButtonTappedProxy = value;
        }
        public bool ShouldShowClearHighlightsButton
        {
            get => ShouldShowClearHighlightsButtonProxy;
            set => ShouldShowClearHighlightsButtonProxy = value;
        }
        public bool ShouldShowExitButton
        {
            get => ShouldShowExitButtonProxy;
            set => ShouldShowExitButtonProxy = value;
        }
        public bool ShouldShowFloatingShutterButton
        {
            get => ShouldShowFloatingShutterButtonProxy;
            set => ShouldShowFloatingShutterButtonProxy = value;
        }
        public bool ShouldShowHints
        {
            get => ShouldShowHintsProxy;
            set => ShouldShowHintsProxy = value;
        }
        public bool ShouldShowListButton
        {
            get => ShouldShowListButtonProxy;
            set => ShouldShowListButtonProxy = value;
        }
        public bool ShouldShowScanAreaGuides
        {
            get => ShouldShowScanAreaGuidesProxy;
            set => ShouldShowScanAreaGuidesProxy = value;
        }
        public bool ShouldShowShutterButton
        {
            get => ShouldShowShutterButtonProxy;
            set => ShouldShowShutterButtonProxy = value;
        }
        public bool ShouldShowSingleScanButton
        {
            get => ShouldShowSingleScanButtonProxy;
            set => ShouldShowSingleScanButtonProxy = value;
        }
        public bool ShouldShowStatusModeButton
        {
            get => ShouldShowStatusModeButtonProxy;
            set => ShouldShowStatusModeButtonProxy = value;
        }
        public bool ShouldShowToolbar
        {
            get => ShouldShowToolbarProxy;
            set => ShouldShowToolbarProxy = value;
        }
        public bool ShouldShowUserGuidanceView
        {
            get => ShouldShowUserGuidanceViewProxy;
            set => ShouldShowUserGuidanceViewProxy = value;
        }
        public bool ShouldShowListProgressBar
        {
            get => ShouldShowListProgressBarProxy;
            set => ShouldShowListProgressBarProxy = value;
        }
        public string ShutterButtonContentDescription
        {
            get => ShutterButtonContentDescriptionProxy;
            set => ShutterButtonContentDescriptionProxy = value;
        }
        public string SingleScanButtonContentDescription
        {
            get => SingleScanButtonContentDescriptionProxy;
            set => SingleScanButtonContentDescriptionProxy = value;
        }
        public string StatusModeButtonContentDescription
        {
            get => StatusModeButtonContentDescriptionProxy;
            set => StatusModeButtonContentDescriptionProxy = value;
        }
        public string TextForTapShutterToScanHint
        {
            get => TextForTapShutterToScanHintProxy;
            set => TextForTapShutterToScanHintProxy = value;
        }
        public string TextForScanningHint
        {
            get => TextForScanningHintProxy;
            set => TextForScanningHintProxy = value;
        }
        public string TextForMoveCloserAndRescanHint
        {
            get => TextForMoveCloserAndRescanHintProxy;
            set => TextForMoveCloserAndRescanHintProxy = value;
        }
        public string TextForMoveFurtherAndRescanHint
        {
            get => TextForMoveFurtherAndRescanHintProxy;
            set => TextForMoveFurtherAndRescanHintProxy = value;
        }

        public event EventHandler<ListButtonTappedEventArgs> ListButtonTapped
        {
            // On the first handler added to any of the three events, the helper creates the shared
            // implementor with the factory and registers it through AddUiListener; later adds only
            // attach the delegate. On remove, IsEmpty is passed as the test for when the
            // implementor has no handlers left and RemoveUiListener should detach it.
            add => EventHelper.AddEventHandler(ref implementorBarcodeCountViewUiListener,
                CreateBarcodeCountViewUiListenerImplementor,
                AddUiListener,
                (h) => h.OnListButtonTappedHandler += value);
            remove => EventHelper.RemoveEventHandler(ref implementorBarcodeCountViewUiListener,
                BarcodeCountViewUiListenerImplementor.IsEmpty,
                RemoveUiListener,
                (h) => h.OnListButtonTappedHandler -= value);
        }
        /// <summary>
        /// Uses the same shared implementor as ListButtonTapped, so one listener registration
        /// serves every tap event.
        /// </summary>
        public event EventHandler<ExitButtonTappedEventArgs> ExitButtonTapped
        {
            add => EventHelper.AddEventHandler(ref implementorBarcodeCountViewUiListener,
                CreateBarcodeCountViewUiListenerImplementor,
                AddUiListener,
                (h) => h.OnExitButtonTappedHandler += value);
            remove => EventHelper.RemoveEventHandler(ref implementorBarcodeCountViewUiListener,
                BarcodeCountViewUiListenerImplementor.IsEmpty,
                RemoveUiListener,
                (h) => h.OnExitButtonTappedHandler -= value);
        }
        /// <summary>
        /// Also shares the implementor; removing its last handler detaches the UI listener only if
        /// the other two events have no handlers either.
        /// </summary>
        public event EventHandler<SingleScanButtonTappedEventArgs> SingleScanButtonTapped
        {
            add => EventHelper.AddEventHandler(ref implementorBarcodeCountViewUiListener,
                CreateBarcodeCountViewUiListenerImplementor,
                AddUiListener,
                (h) => h.OnSingleScanButtonTappedHandler += value);
            remove => EventHelper.RemoveEventHandler(ref implementorBarcodeCountViewUiListener,
                BarcodeCountViewUiListenerImplementor.IsEmpty,
                RemoveUiListener,
                (h) => h.OnSingleScanButtonTappedHandler -= value);
        }
        /// <summary>
        /// Factory passed to the event helper, so the implementor is built only when the first
        /// handler is added.
        /// </summary>
        private static BarcodeCountViewUiListenerImplementor CreateBarcodeCountViewUiListenerImplementor() =>
            new BarcodeCountViewUiListenerImplementor();
    }
}
