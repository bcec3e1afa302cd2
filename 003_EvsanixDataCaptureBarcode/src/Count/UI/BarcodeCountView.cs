#nullable enable

using System;
using Android.Content;
using Android.Views;
using Evsanix.DataCapture.Barcode.Batch.Data;
using Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Count.Capture;
using Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Count.UI.Platform.Android;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Filter.UI.Overlay;
using Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;
using JavaObject = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    public sealed partial class BarcodeCountView : global::Android.Widget.RelativeLayout
    {
        // Backing fields/properties
        private IBarcodeCountViewListener? listener;
        /// <summary>
        /// Brush and filter settings are kept on the managed side so the getters return the exact
        /// objects the caller set, while the native view holds only their proxies.
        /// </summary>
        private IBarcodeFilterHighlightSettings? filterSettings;
        private IBarcodeCountStatusProviderProxy? providerProxy;
        private BarcodeCountNotInListActionSettings? barcodeNotInListActionSettings;
        private Brush? recognizedBrush;
        private Brush? notInListBrush;
        private Brush? acceptedBrush;
        private Brush? rejectedBrush;
        /// <summary>
        /// This is the shared implementor behind all UI events. It is null while no handlers are
        /// attached, and EventHelper creates or releases it.
        /// </summary>
        private BarcodeCountViewUiListenerImplementor? implementor_BarcodeCountViewUiListener;

        /// <summary>
        /// Creates a new instance of the Barcode Count View.
        /// </summary>
        /// <param name="context">The context, as defined in the android api.</param>
        /// <param name="dataCaptureContext">A data capture context.</param>
        /// <param name="mode">The barcode count mode to use in the view.</param>
        public static BarcodeCountView Create(Context context, DataCaptureContext dataCaptureContext, BarcodeCount mode)
        {
            // The public wrappers are cast to their proxy types. A DataCaptureContext or
            // BarcodeCount whose Implementation is some other type throws InvalidCastException
            // here.
            var barcodeCountView = CreateProxy(context, (DataCaptureContextProxy)dataCaptureContext.Implementation, 
                (BarcodeCountProxy)mode.Implementation);
            return barcodeCountView;
        }

        /// <summary>
        /// Creates a new instance of the Barcode Count View with a custom style.
        /// </summary>
        /// <param name="context">The context, as defined in the android api.</param>
        /// <param name="dataCaptureContext">A data capture context.</param>
        /// <param name="mode">The barcode count mode to use in the view.</param>
        /// <param name="style">The style to use for the view.</param>
        public static BarcodeCountView Create(Context context, DataCaptureContext dataCaptureContext, BarcodeCount mode,
            BarcodeCountViewStyle style)
        {
            // The style is converted to its native enum before the proxy is created, so it is
            // fixed at creation. Style only reads it back through StyleProxy.
            var barcodeCountView = CreateProxy(context, (DataCaptureContextProxy)dataCaptureContext.Implementation,
                (BarcodeCountProxy)mode.Implementation, style.ToNative());
            return barcodeCountView;
        }

        #region Adding/removing UI listener

        internal void AddUiListener(IBarcodeCountViewUiListenerProxy listener)
        {
            // Only one UI listener proxy is held. A second call replaces the first rather than
            // adding to it, which is why all events go through a single implementor.
            UiListenerProxy = listener;
        }

        internal void RemoveUiListener(IBarcodeCountViewUiListenerProxy listener)
        {
            // The listener argument is not compared with the current one. Any call clears
            // UiListenerProxy, so this must only run when the shared implementor has no handlers
            // left.
            UiListenerProxy = null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Each default brush wraps its native default only on first access. It is then shared by
        /// all views for the life of the process, so callers should not mutate it.
        /// </summary>
        private static readonly Lazy<Brush> defaultRecognizedBrush = new(()
            => new Brush(DefaultRecognizedBrushProxy()));

        /// <summary>
        /// Gets the default color for brush for a recognized barcode.
        /// </summary>
        public static Brush DefaultRecognizedBrush => defaultRecognizedBrush.Value;

        private static readonly Lazy<Brush> defaultNotInListBrush = new(()
            => new Brush(DefaultNotInListBrushProxy()));

        /// <summary>
        /// Gets the default color brush for a barcode not in list.
        /// </summary>
        public static Brush DefaultNotInListBrush => defaultNotInListBrush.Value;

        private static readonly Lazy<Brush> defaultAcceptedBrush = new(()
            => new Brush(DefaultAcceptedBrushProxy()));

        /// <summary>
        /// Gets the default color brush for an accepted barcode.
        /// </summary>
        public static Brush DefaultAcceptedBrush => defaultAcceptedBrush.Value;

        private static readonly Lazy<Brush> defaultRejectedBrush = new(()
            => new Brush(DefaultRejectedBrushProxy()));

        /// <summary>
        /// Gets the default color brush for a rejected barcode.
        /// </summary>
        public static Brush DefaultRejectedBrush => defaultRejectedBrush.Value;

        /// <summary>
        /// Gets/sets the listener of the view.
        /// </summary>
        public IBarcodeCountViewListener? Listener
        {
            get => listener;
            set
            {
                listener = value;

                // The native side receives a redirector that wraps the managed listener, not the
                // listener itself. A new redirector is built on every assignment. Setting null
                // clears the native listener, so the getter and the native state agree.
                ListenerProxy = value is null ? null : new BarcodeCountViewListenerRedirector(value);
            }
        }

        /// <summary>Gets/sets the filter settings used for the filter highlighting. These settings will only be used
        /// if they are set before the first frame will be processed, so they must be set after instantiating the
        /// Barcode Count View. Setting them afterwards will have no effect.</summary>
        public IBarcodeFilterHighlightSettings? FilterSettings
        {
            get => filterSettings;
            set
            {
                filterSettings = value;

                // Only a BarcodeFilterHighlightSettingsBrush can be forwarded, through its proxy's
                // inner Proxy. Any other implementation is still returned by the getter, but the
                // native view gets null, so it has no effect on highlighting.
                if (value is BarcodeFilterHighlightSettingsBrush filterSettingsBrush)
                    FilterSettingsProxy = ((BarcodeFilterHighlightSettingsBrushProxy)filterSettingsBrush.Implementation).Proxy;
                else
                    FilterSettingsProxy = null;
            }
        }

        /// <summary>Gets the settings to customize the behavior of actions executed when a barcode that is not in
        /// the list but that does not match a marked filter is scanned or tapped.</summary>
        /// <seealso cref="BarcodeCountNotInListActionSettings"/>
        public BarcodeCountNotInListActionSettings BarcodeNotInListActionSettings
        {
            get
            {
                // This is created lazily on first read and then cached. Every later read returns
                // the same wrapper around the one native settings object, so changes made through
                // it persist.
                if (barcodeNotInListActionSettings is null)
                {
                    barcodeNotInListActionSettings = new(BarcodeNotInListActionSettingsProxy);
                }

                return barcodeNotInListActionSettings;
            }
        }

        /// <summary>Gets the current style of the view.</summary>
        public BarcodeCountViewStyle Style => StyleProxy.FromNative();

        /// <summary>Gets/sets the brush to use for recognized barcodes.</summary>
        /// <remarks>For more information, see <see cref="Brush"/>.</remarks>
        public Brush? RecognizedBrush
        {
            get => recognizedBrush;
            set
            {
                recognizedBrush = value;
                // The backing field keeps the managed Brush exactly as given. The native side
                // receives only its BrushProxy, or null when the value is null or has another
                // implementation type, so the getter may return a brush the native view is not
                // using.
                RecognizedBrushProxy = value?.Implementation as BrushProxy;
            }
        }

        /// <summary>Gets/sets the brush to use for recognized barcodes that are not in the list.</summary>
        /// <remarks>For more information, see <see cref="Brush"/>.</remarks>
        public Brush? NotInListBrush
        {
            get => notInListBrush;
            set
            {
                notInListBrush = value;
                // This follows the same rule as RecognizedBrush: the field keeps the managed
                // brush, and the native side gets the BrushProxy or null.
                NotInListBrushProxy = value?.Implementation as BrushProxy;
            }
        }

        /// <summary>Gets/sets the brush to use for accepted barcodes.</summary>
        /// <remarks>For more information, see <see cref="Brush"/>.</remarks>
        public Brush? AcceptedBrush
        {
            get => acceptedBrush;
            set
            {
                acceptedBrush = value;
                // This follows the same rule as RecognizedBrush: the field keeps the managed
                // brush, and the native side gets the BrushProxy or null.
                AcceptedBrushProxy = value?.Implementation as BrushProxy;
            }
        }

        /// <summary>Gets/sets the brush to use for rejected barcodes.</summary>
        /// <remarks>For more information, see <see cref="Brush"/>.</remarks>
        public Brush? RejectedBrush
        {
            get => rejectedBrush;
            set
            {
                rejectedBrush = value;
                // This follows the same rule as RecognizedBrush: the field keeps the managed
                // brush, and the native side gets the BrushProxy or null.
                RejectedBrushProxy = value?.Implementation as BrushProxy;
            }
        }

        #endregion

        /// <summary>
        /// Sets the toolbar settings.
        /// </summary>
        /// <param name="settings">Toolbar configuration.</param>
        public void SetToolbarSettings(BarcodeCountToolbarSettings settings)
        {
            // Only settings backed by BarcodeCountToolbarSettingsProxy are accepted. Any other
            // implementation causes the cast to throw.
            SetToolbarSettingsProxy((BarcodeCountToolbarSettingsProxy)settings.Implementation);
        }

        /// <summary>
        /// Sets the status provider.
        /// </summary>
        /// <param name="provider">The status provider to use.</param>
        public void SetStatusProvider(IBarcodeCountStatusProvider provider)
        {
            // The redirector is kept in a field rather than only passed on. This keeps a managed
            // reference to it for as long as the view lives, while the native side calls back into
            // it.
            providerProxy = new BarcodeCountStatusProviderRedirector(provider);
            SetStatusProviderProxy(providerProxy);
        }

        /// <summary>
        /// Clears all highlights.
        /// </summary>
        public void ClearHighlights()
        {
            ClearHighlightsProxy();
        }

        /// <summary>
        /// Sets the recognized brush for a specific barcode in the current frame.
        /// </summary>
        /// <remarks>Pass a transparent Brush to set no fill color and no stroke color.</remarks>
        /// <param name="barcode">The barcode to highlight.</param>
        /// <param name="brush">The brush to use.</param>
        public void SetBrushForRecognizedBarcode(TrackedBarcode barcode, Brush? brush)
        {
            // Null, or a brush whose Implementation is not a BrushProxy, falls back to the
            // transparent proxy. Passing null therefore draws neither fill nor stroke for this
            // barcode, the same as an explicit transparent brush.
            SetBrushForRecognizedBarcodeProxy((TrackedBarcodeProxy)barcode.Implementation,
                brush?.Implementation as BrushProxy ?? BrushProxy.TransparentProxy());
        }

        /// <summary>
        /// Sets the not in list brush for a specific barcode in the current frame.
        /// </summary>
        /// <remarks>Pass a transparent Brush to set no fill color and no stroke color.</remarks>
        /// <param name="barcode">The barcode to highlight.</param>
        /// <param name="brush">The brush to use.</param>
        public void SetBrushForRecognizedBarcodeNotInList(TrackedBarcode barcode, Brush brush)
        {
            // This has the same null and non-BrushProxy fallback to the transparent brush as the
            // other per-barcode setters.
            SetBrushForRecognizedBarcodeNotInListProxy((TrackedBarcodeProxy)barcode.Implementation,
                brush?.Implementation as BrushProxy ?? BrushProxy.TransparentProxy());
        }

        /// <summary>
        /// Sets the accepted brush for a specific barcode in the current frame.
        /// </summary>
        /// <remarks>Pass a transparent Brush to set no fill color and no stroke color.</remarks>
        /// <param name="barcode">The barcode to highlight.</param>
        /// <param name="brush">The brush to use.</param>
        public void SetBrushForAcceptedBarcode(TrackedBarcode barcode, Brush? brush)
        {
            SetBrushForAcceptedBarcodeProxy((TrackedBarcodeProxy)barcode.Implementation,
                brush?.Implementation as BrushProxy ?? BrushProxy.TransparentProxy());
        }

        /// <summary>
        /// Sets the rejected brush for a specific barcode in the current frame.
        /// </summary>
        /// <remarks>Pass a transparent Brush to set no fill color and no stroke color.</remarks>
        /// <param name="barcode">The barcode to highlight.</param>
        /// <param name="brush">The brush to use.</param>
        public void SetBrushForRejectedBarcode(TrackedBarcode barcode, Brush? brush)
        {
            SetBrushForRejectedBarcodeProxy((TrackedBarcodeProxy)barcode.Implementation,
                brush?.Implementation as BrushProxy ?? BrushProxy.TransparentProxy());
        }

        /// <summary>
        /// Indicates if hardware trigger is supported.
        /// </summary>
        public static bool HardwareTriggerSupported => HardwareTriggerSupportedProxy;

        /// <summary>
        /// Enables hardware trigger.
        /// </summary>
        /// <param name="hardwareTriggerKeyCode">The key code to use.</param>
        public void EnableHardwareTrigger(int? hardwareTriggerKeyCode)
        {
            // The nullable int is boxed into a java.lang.Integer because the native method takes
            // an object that may be null. Passing null forwards a Java null rather than a key
            // code. For example, 24 becomes Integer.ValueOf(24).
            EnableHardwareTriggerProxy(hardwareTriggerKeyCode.HasValue ? 
                Java.Lang.Integer.ValueOf(hardwareTriggerKeyCode.Value) : null);
        }

        /// <summary>
        /// Accessibility string to be used for announcing that the view has a "clear highlights" button.
        /// </summary>
        public string ClearHighlightsButtonContentDescription
        {
            get => ClearHighlightsButtonContentDescriptionProxy;
            set => ClearHighlightsButtonContentDescriptionProxy = value;
        }

        /// <summary>
        /// The text displayed on the "clear highlights" button.
        /// </summary>
        public string? ClearHighlightsButtonText
        {
            get => ClearHighlightsButtonTextProxy;
            set => ClearHighlightsButtonTextProxy = value;
        }

        /// <summary>
        /// Accessibility string to be used for announcing that the view has an "exit" button.
        /// </summary>
        public string ExitButtonContentDescription
        {
            get => ExitButtonContentDescriptionProxy;
            set => ExitButtonContentDescriptionProxy = value;
        }

        /// <summary>
        /// The text displayed on the "exit" button.
        /// </summary>
        public string? ExitButtonText
        {
            get => ExitButtonTextProxy;
            set => ExitButtonTextProxy = value;
        }

        /// <summary>
        /// Accessibility string to be used for announcing that the view has a "floating shutter" button.
        /// </summary>
        public string FloatingShutterButtonContentDescription
        {
            get => FloatingShutterButtonContentDescriptionProxy;
            set => FloatingShutterButtonContentDescriptionProxy = value;
        }

        /// <summary>
        /// Accessibility string to be used for announcing that the view has a "list" button.
        /// </summary>
        public string ListButtonContentDescription
        {
            get => ListButtonContentDescriptionProxy;
            set => ListButtonContentDescriptionProxy = value;
        }


        /// <summary>
        /// The anchor position to store the torch control on.
        /// </summary>
        public Anchor TorchControlPosition
        {
            // The anchor is converted to and from the native enum on every access. Nothing is
            // cached on the managed side.
            get => TorchControlPositionProxy.FromNative();
            set => TorchControlPositionProxy = value.ToNative();
        }

        /// <summary>
        /// A text to be displayed when user taps to uncount.
        /// </summary>
        public string TextForTapToUncountHint
        {
            get => TextForTapToUncountHintProxy;
            set => TextForTapToUncountHintProxy = value;
        }

        /// <summary>
        /// Indicates whether it's possible to uncount already recognized items or not.
        /// </summary>
        public bool TapToUncountEnabled
        {
            get => TapToUncountEnabledProxy;
            set => TapToUncountEnabledProxy = value;
        }

        /// <summary>
        /// Sets if torch control should be shown on the view.
        /// </summary>
        public bool ShouldShowTorchControl
        {
            get => ShouldShowTorchControlProxy;
            set => ShouldShowTorchControlProxy = value;
        }

        /// <summary>
        /// Sets if the mode should be disabled when the "exit" button is tapped.
        /// </summary>
        public bool ShouldDisableModeOnExitButtonTapped
        {
            get => ShouldDisableModeOnExitButtonTappedProxy;
            set => ShouldDisableModeOnExitButtonTappedProxy = value;
        }

        /// <summary>
        /// Sets if the "clear highlights" button should be shown in toolbar.
        /// </summary>
        public bool ShouldShowClearHighlightsButton
        {
            get => ShouldShowClearHighlightsButtonProxy;
            set => ShouldShowClearHighlightsButtonProxy = value;
        }

        /// <summary>
        /// Sets if the "exit" button should be shown in toolbar.
        /// </summary>
        public bool ShouldShowExitButton
        {
            get => ShouldShowExitButtonProxy;
            set => ShouldShowExitButtonProxy = value;
        }

        /// <summary>
        /// Sets if the "floating shutter" button should be shown.
        /// </summary>
        public bool ShouldShowFloatingShutterButton
        {
            get => ShouldShowFloatingShutterButtonProxy;
            set => ShouldShowFloatingShutterButtonProxy = value;
        }

        /// <summary>
        /// Sets if hints should be shown in the center of the screen.
        /// </summary>
        public bool ShouldShowHints
        {
            get => ShouldShowHintsProxy;
            set => ShouldShowHintsProxy = value;
        }

        /// <summary>
        /// Sets if the "list" button should be shown in toolbar.
        /// </summary>
        public bool ShouldShowListButton
        {
            get => ShouldShowListButtonProxy;
            set => ShouldShowListButtonProxy = value;
        }

        /// <summary>
        /// Sets if the scan area guides should be shown.
        /// </summary>
        public bool ShouldShowScanAreaGuides
        {
            get => ShouldShowScanAreaGuidesProxy;
            set => ShouldShowScanAreaGuidesProxy = value;
        }

        /// <summary>
        /// Sets if the "shutter button" should be shown.
        /// </summary>
        public bool ShouldShowShutterButton
        {
            get => ShouldShowShutterButtonProxy;
            set => ShouldShowShutterButtonProxy = value;
        }

        /// <summary>
        /// Sets if the "single scan" button should be shown in toolbar.
        /// </summary>
        public bool ShouldShowSingleScanButton
        {
            get => ShouldShowSingleScanButtonProxy;
            set => ShouldShowSingleScanButtonProxy = value;
        }

        /// <summary>
        /// Sets if the "status mode" button should be shown in toolbar.
        /// </summary>
        public bool ShouldShowStatusModeButton
        {
            get => ShouldShowStatusModeButtonProxy;
            set => ShouldShowStatusModeButtonProxy = value;
        }

        /// <summary>
        /// Sets if the toolbar should be shown.
        /// </summary>
        public bool ShouldShowToolbar
        {
            get => ShouldShowToolbarProxy;
            set => ShouldShowToolbarProxy = value;
        }

        /// <summary>
        /// Sets if the user guidance banner should be shown when applicable.
        /// </summary>
        public bool ShouldShowUserGuidanceView
            {
                get => ShouldShowUserGuidanceViewProxy;
                set => ShouldShowUserGuidanceViewProxy = value;
            }



        /// <summary>
        /// Sets if the list progress bar should be shown.
        /// </summary>
        public bool ShouldShowListProgressBar
        {
            get => ShouldShowListProgressBarProxy;
            set => ShouldShowListProgressBarProxy = value;
        }

        /// <summary>
        /// Accessibility string to be used for announcing that the view has a "shutter" button.
        /// </summary>
        public string ShutterButtonContentDescription
        {
            get => ShutterButtonContentDescriptionProxy;
            set => ShutterButtonContentDescriptionProxy = value;
        }

        /// <summary>
        /// Accessibility string to be used for announcing that the view has a "single scan" button.
        /// </summary>
        public string SingleScanButtonContentDescription
        {
            get => SingleScanButtonContentDescriptionProxy;
            set => SingleScanButtonContentDescriptionProxy = value;
        }

        /// <summary>
        /// Accessibility string to be used for announcing that the view has a "status mode" button.
        /// </summary>
        public string StatusModeButtonContentDescription
        {
            get => StatusModeButtonContentDescriptionProxy;
            set => StatusModeButtonContentDescriptionProxy = value;
        }

        /// <summary>
        /// A text to be displayed when the shutter button needs to be used for starting scanning.
        /// </summary>
        public string TextForTapShutterToScanHint
        {
            get => TextForTapShutterToScanHintProxy;
            set => TextForTapShutterToScanHintProxy = value;
        }

        /// <summary>
        /// A text to be displayed while scanning is in progress.
        /// </summary>
        public string TextForScanningHint
        {
            get => TextForScanningHintProxy;
            set => TextForScanningHintProxy = value;
        }

        /// <summary>
        /// A text to be displayed when user needs to move closer to the scanned items and repeat the scanning.
        /// </summary>
        public string TextForMoveCloserAndRescanHint
        {
            get => TextForMoveCloserAndRescanHintProxy;
            set => TextForMoveCloserAndRescanHintProxy = value;
        }

        /// <summary>
        /// A text to be displayed when user needs to move further from the scanned items and repeat the scanning.
        /// </summary>
        public string TextForMoveFurtherAndRescanHint
        {
            get => TextForMoveFurtherAndRescanHintProxy;
            set => TextForMoveFurtherAndRescanHintProxy = value;
        }

        #region UI Listener

        /// <summary>
        /// Triggers when the list button is tapped.
        /// </summary>
        public event EventHandler<ListButtonTappedEventArgs> ListButtonTapped
        {
            // Each event shares one implementor object. EventHelper creates it through
            // CreateBarcodeCountViewUiListenerImplementor and registers it with AddUiListener when
            // it does not exist yet. The handler is then attached to that same instance, so all
            // three events are reported through a single native UI listener.
            add => EventHelper.AddEventHandler(ref implementor_BarcodeCountViewUiListener,
                CreateBarcodeCountViewUiListenerImplementor, AddUiListener, i =>
                {
                    i.OnListButtonTappedHandler += value;
                });

            // The implementor is passed with BarcodeCountViewUiListenerImplementor.IsEmpty, so
            // RemoveUiListener is expected to run only once the last handler across all three
            // events has been detached. Until then the shared listener stays registered.
            remove => EventHelper.RemoveEventHandler(ref implementor_BarcodeCountViewUiListener,
                BarcodeCountViewUiListenerImplementor.IsEmpty, RemoveUiListener, i =>
                {
                    i.OnListButtonTappedHandler -= value;
                });
        }

        /// <summary>
        /// Triggers when the exit button is tapped.
        /// </summary>
        public event EventHandler<ExitButtonTappedEventArgs> ExitButtonTapped
        {
            add => EventHelper.AddEventHandler(ref implementor_BarcodeCountViewUiListener,
                CreateBarcodeCountViewUiListenerImplementor, AddUiListener, i =>
                {
                    i.OnExitButtonTappedHandler += value;
                });

            remove => EventHelper.RemoveEventHandler(ref implementor_BarcodeCountViewUiListener, 
                BarcodeCountViewUiListenerImplementor.IsEmpty, RemoveUiListener, i =>
                {
                    i.OnExitButtonTappedHandler -= value;
                });
        }

        /// <summary>
        /// Triggers when the single scan button is tapped.
        /// </summary>
        public event EventHandler<SingleScanButtonTappedEventArgs> SingleScanButtonTapped
        {
            add => EventHelper.AddEventHandler(ref implementor_BarcodeCountViewUiListener,
                CreateBarcodeCountViewUiListenerImplementor, AddUiListener, i =>
                {
                    i.OnSingleScanButtonTappedHandler += value;
                });

            remove => EventHelper.RemoveEventHandler(ref implementor_BarcodeCountViewUiListener, 
                BarcodeCountViewUiListenerImplementor.IsEmpty, RemoveUiListener, i =>
                {
                    i.OnSingleScanButtonTappedHandler -= value;
                });
        }

        #endregion

        /// <summary>
        /// EventHelper calls this only when no implementor exists yet, so each view has at most one
        /// at a time.
        /// </summary>
        private BarcodeCountViewUiListenerImplementor CreateBarcodeCountViewUiListenerImplementor()
        {
            return new BarcodeCountViewUiListenerImplementor();
        }
    }
}
