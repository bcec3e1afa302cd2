using Android.Graphics;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Selection.Capture;
using Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Internals;
using Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Overlay;
using Evsanix.DataCapture.Core.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Viewfinder;

namespace Evsanix.DataCapture.Barcode.Selection.UI.Overlay;

/// <summary>
/// Public wrapper that forwards every member to an implementation resolved from the container; it
/// holds no drawing state of its own.
/// </summary>
public class BarcodeSelectionBasicOverlay : IDataCaptureOverlay
{
    IDataCaptureOverlayProxy IDataCaptureOverlay.GetProxy()
    {
        // The explicit cast assumes the resolved implementation is always a
        // BarcodeSelectionBasicOverlayProxy; any other implementation would throw
        // InvalidCastException here.
        return (BarcodeSelectionBasicOverlayProxy)Implementation;
    }

    /// <summary>
    /// Runs once before any member of this type is used, so the resolver factory and the four
    /// default-brush delegates are in place before the first Create or DefaultXBrushForStyle call.
    /// </summary>
    static BarcodeSelectionBasicOverlay()
    {
        Common.Internals.Container.Register<IBarcodeSelectionBasicOverlay>(p =>
        {
            // The factory casts "barcodeSelection" directly, so a missing or wrongly typed value
            // throws here, while "view" uses "as" and becomes null for a non-view value.
            var barcodeSelection = (BarcodeSelection)p["barcodeSelection"];
            var view = p["view"] as Core.UI.DataCaptureView;
            // A null style is passed on unchanged to CreateProxy.
            var style = (BarcodeSelectionBasicOverlayStyle?)p["style"];
            return BarcodeSelectionBasicOverlayProxy.CreateProxy(barcodeSelection, view, style);
        });

        // Each default-brush delegate converts the managed style to its native form and wraps the
        // returned native brush in a new Brush, so every call yields a fresh Brush instance.
        IBarcodeSelectionBasicOverlay.DefaultAimedBrushForStyle = style =>
            new Brush(BarcodeSelectionBasicOverlayProxy.DefaultAimedBrushProxy(style.ToNative()));

        IBarcodeSelectionBasicOverlay.DefaultSelectedBrushForStyle = style =>
            new Brush(BarcodeSelectionBasicOverlayProxy.DefaultSelectedBrushProxy(style.ToNative()));

        IBarcodeSelectionBasicOverlay.DefaultSelectingBrushForStyle = style =>
            new Brush(BarcodeSelectionBasicOverlayProxy.DefaultSelectingBrushProxy(style.ToNative()));

        IBarcodeSelectionBasicOverlay.DefaultTrackedBrushForStyle = style =>
            new Brush(BarcodeSelectionBasicOverlayProxy.DefaultTrackedBrushProxy(style.ToNative()));
    }

    /// <summary>
    /// Assigned only in the constructor, so it stays the same implementation for the wrapper's
    /// lifetime.
    /// </summary>
    internal IBarcodeSelectionBasicOverlay Implementation { get; private set; }

    internal BarcodeSelectionBasicOverlay(BarcodeSelection barcodeSelection, Core.UI.DataCaptureView? view,
        BarcodeSelectionBasicOverlayStyle? style = null)
    {
        // The keys "barcodeSelection", "view" and "style" must match the lookups in the registered
        // factory exactly; a renamed key would make the factory read a missing entry.
        Implementation = Common.Internals.Container.Resolve<IBarcodeSelectionBasicOverlay>(new Dictionary<string, object?>
        {
            { "barcodeSelection", barcodeSelection },
            { "view", view },
            { "style", style }
        });

        // Gives the implementation a back-reference to this wrapper; set after resolution because
        // the factory only receives the dictionary, not the wrapper.
        Implementation.Owner = this;
    }

    /// <summary>
    /// Get a default tracked barcode brush for the specified style.
    /// </summary>
    /// <param name="style">The style for which to return the default brush.</param>
    /// <returns>The default brush for the specified style.</returns>
    public static Brush DefaultTrackedBrushForStyle(BarcodeSelectionBasicOverlayStyle style)
    {
        return IBarcodeSelectionBasicOverlay.DefaultTrackedBrushForStyle(style);
    }

    /// <summary>
    /// Get a default highlighted tracked barcode brush for the specified style.
    /// </summary>
    /// <param name="style">The style for which to return the default brush.</param>
    /// <returns>The default brush for the specified style.</returns>
    public static Brush DefaultAimedBrushForStyle(BarcodeSelectionBasicOverlayStyle style)
    {
        return IBarcodeSelectionBasicOverlay.DefaultAimedBrushForStyle(style);
    }

    /// <summary>
    /// Get a default selected barcode brush for the specified style.
    /// </summary>
    /// <param name="style">The style for which to return the default brush.</param>
    /// <returns>The default brush for the specified style.</returns>
    public static Brush DefaultSelectedBrushForStyle(BarcodeSelectionBasicOverlayStyle style)
    {
        return IBarcodeSelectionBasicOverlay.DefaultSelectedBrushForStyle(style);
    }

    /// <summary>
    /// Get a default tapped barcode brush for the specified style.
    /// </summary>
    /// <param name="style">The style for which to return the default brush.</param>
    /// <returns>The default brush for the specified style.</returns>
    public static Brush DefaultSelectingBrushForStyle(BarcodeSelectionBasicOverlayStyle style)
    {
        return IBarcodeSelectionBasicOverlay.DefaultSelectingBrushForStyle(style);
    }

    /// <summary>
    /// Create a basic overlay to draw scanned barcodes in the style of the provided view.
    /// </summary>
    /// <param name="barcodeSelection">A barcode selection mode object which will be controlled by overlay actions. If barcode selection object is changed overlay will stops to control barcode selection mode.</param>
    /// <returns>The overlay created.</returns>
    public static BarcodeSelectionBasicOverlay Create(BarcodeSelection barcodeSelection)
    {
        // Only barcodeSelection is null-checked; the view is passed as null, leaving the overlay
        // unattached to any view at creation.
        return new BarcodeSelectionBasicOverlay(
            ArgumentValidation.RequireNotNull(
                barcodeSelection,
                nameof(barcodeSelection),
                nameof(Create)
            ),
            null
        );
    }

    /// <inheritdoc cref="Create(BarcodeSelection)"/>
    public static BarcodeSelectionBasicOverlay Create(BarcodeSelection barcodeSelection, Core.UI.DataCaptureView view)
    {
        // view is not validated here, so a null view reaches the factory like the view-less
        // overload.
        return new BarcodeSelectionBasicOverlay(
            ArgumentValidation.RequireNotNull(
                barcodeSelection,
                nameof(barcodeSelection),
                nameof(Create)
            ),
            view
        );
    }

    /// <inheritdoc cref="Create(BarcodeSelection)"/>
    public static BarcodeSelectionBasicOverlay Create(
        BarcodeSelection barcodeSelection,
        Core.UI.DataCaptureView view,
        BarcodeSelectionBasicOverlayStyle style
    )
    {
        // Neither view nor style is validated; a null style reaches the factory as if none were
        // given.
        return new BarcodeSelectionBasicOverlay(
            ArgumentValidation.RequireNotNull(
                barcodeSelection,
                nameof(barcodeSelection),
                nameof(Create)
            ),
            view,
            style
        );
    }

    /// <inheritdoc cref="Create(BarcodeSelection)"/>
    public static BarcodeSelectionBasicOverlay Create(
        BarcodeSelection barcodeSelection,
        BarcodeSelectionBasicOverlayStyle style
    )
    {
        // Named argument makes it explicit that no view is supplied while a style is.
        return new BarcodeSelectionBasicOverlay(
            ArgumentValidation.RequireNotNull(
                barcodeSelection,
                nameof(barcodeSelection),
                nameof(Create)
            ),
            view: null,
            style
        );
    }

    /// <summary>
    /// Get/set the brush to be applied to tracked barcodes after overlay will process `IBarcodeSelectionBrushProvider.BrushForBarcode` for each new barcode.
    /// </summary>
    /// <remarks>
    /// Please note that this setter only sets global brush that will be applied to all tracked barcodes.
    /// Call overlay's `SetTrackedBarcodeBrushProvider` method to update brush per individual tracked barcodes.
    /// </remarks>
    public Brush TrackedBrush
    {
        get => Implementation.TrackedBrush;
        // Null brushes are rejected before reaching the implementation, so the getter can return a
        // non-null Brush.
        set => Implementation.TrackedBrush =
            ArgumentValidation.RequireNotNull(value, nameof(TrackedBrush), nameof(TrackedBrush));
    }

    /// <summary>
    /// Get/set the brush to be applied to the aimed barcode after overlay will process `IBarcodeSelectionBrushProvider.brushForBarcode`.
    /// </summary>
    /// <remarks>
    /// Please note that this setter only sets global brush that will be applied to all aimed barcodes.
    /// Call overlay's SetAimedBarcodeBrushProvider method to update brush per individual aimed barcode.
    /// </remarks>
    public Brush AimedBrush
    {
        get => Implementation.AimedBrush;
        set => Implementation.AimedBrush =
            ArgumentValidation.RequireNotNull(value, nameof(AimedBrush), nameof(AimedBrush));
    }

    /// <summary>
    /// Get/set the brush to be applied to the selected barcodes after overlay will process `IBarcodeSelectionBrushProvider.brushForBarcode`.
    /// </summary>
    /// <remarks>
    /// Please note that this setter only sets global brush that will be applied to all selected barcodes.
    /// Call overlay's SetSelectedBarcodeBrushProvider method to update brush per individual selected barcode.
    /// </remarks>
    public Brush SelectedBrush
    {
        get => Implementation.SelectedBrush;
        set => Implementation.SelectedBrush =
            ArgumentValidation.RequireNotNull(value, nameof(SelectedBrush), nameof(SelectedBrush));
    }

    /// <summary>
    /// Get/set the brush to be applied to the tapped barcodes after overlay will process `IBarcodeSelectionBrushProvider.brushForBarcode`.
    /// What is "tapped barcode" defines by `BarcodeSelection.SelectionType`. If selection type is `.Manual` overlay applies this brush to the tapped barcode.
    /// If selection type is `.Auto` overlay applies this brush to the aimed barcode.
    /// </summary>
    /// <remarks>
    /// Please note that this setter only sets global brush that will be applied to all tapped barcodes.
    /// Call overlay's SetSelectingBarcodeBrushProvider method to update brush per individual tapped barcode.
    /// </remarks>
    public Brush SelectingBrush
    {
        get => Implementation.SelectingBrush;
        set => Implementation.SelectingBrush =
            ArgumentValidation.RequireNotNull(value, nameof(SelectingBrush), nameof(SelectingBrush));
    }

    /// <summary>
    /// An indication of whether the scan area guides are shown.
    /// </summary>
    public bool ShouldShowScanAreaGuides
    {
        get => Implementation.ShouldShowScanAreaGuides;
        // Passed straight through with no validation; the implementation decides when the change
        // is redrawn.
        set => Implementation.ShouldShowScanAreaGuides = value;
    }

    /// <summary>
    /// Defines whether hints are shown under viewfinder
    /// </summary>
    public bool ShouldShowHints
    {
        get => Implementation.ShouldShowHints;
        set => Implementation.ShouldShowHints = value;
    }

    /// <summary>
    /// Barcode selection viewfinder object instance if it is set for overlay, null otherwise.
    /// </summary>
    public IViewfinder Viewfinder => Implementation.Viewfinder;

    /// <summary>
    /// The style used to initialise the highlight.
    /// </summary>
    public BarcodeSelectionBasicOverlayStyle Style => Implementation.Style;

    /// <summary>
    /// Get/set the background color when barcodes are frozen.
    /// </summary>
    public Color FrozenBackgroundColor
    {
        // The implementation stores the colour as a packed int; each get builds a new Color from
        // it, so the returned value is a copy rather than a live reference.
        get => new Color(Implementation.FrozenBackgroundColor);
        // Relies on the implicit Color-to-int conversion, packing the colour into an ARGB int.
        set => Implementation.FrozenBackgroundColor = value;
    }

    /// <summary>
    /// Removes all highlights from the overlay that are not tracked at the moment.
    /// </summary>
    public void ClearSelectedBarcodeBrushes()
    {
        Implementation.ClearSelectedBarcodeBrushes();
    }

    /// <summary>
    /// Change hint messages for auto selection type
    /// </summary>
    /// <param name="text">hint text, if `null` do not show the hint</param>
    public void SetTextForSelectOrDoubleTapToFreezeHint(string? text)
    {
        // null is forwarded as is; per the docs it hides the hint rather than clearing it to empty
        // text.
        Implementation.SetTextForSelectOrDoubleTapToFreezeHint(text);
    }

    /// <summary>
    /// Change hint messages for manual selection type.
    /// </summary>
    /// <param name="text">hint text, if `null` do not show the hint</param>
    public void SetTextForTapToSelectHint(string? text)
    {
        Implementation.SetTextForTapToSelectHint(text);
    }

    /// <summary>
    /// Change hint messages when frozen.
    /// </summary>
    /// <param name="text">hint text, if `nil` do not show the hint</param>
    public void SetTextForDoubleTapToUnfreezeHint(string? text)
    {
        Implementation.SetTextForDoubleTapToUnfreezeHint(text);
    }

    /// <summary>
    /// Change hint message that is displayed when no tracked barcodes are detected for auto and manual selection type.
    /// Use this method to disable the hint message for specific selection type.
    /// </summary>
    /// <param name="text">hint text, if `nil` do not show the hint</param>
    public void SetTextForTapAnywhereToSelectHint(string? text)
    {
        Implementation.SetTextForTapAnywhereToSelectHint(text);
    }

    /// <summary>
    /// Change hint message that is displayed when no tracked barcodes are detected for auto selection type.
    /// </summary>
    /// <param name="text">hint text, if `nil` do not show the hint</param>
    public void SetTextForAimToSelectAutoHint(string? text)
    {
        Implementation.SetTextForAimToSelectAutoHint(text);
    }

    /// <summary>
    /// Set the delegate which is responsible for providing a brush for aimed barcode highlighting.
    /// </summary>
    /// <remarks>
    /// Please note that this setter set an individual brush for each barcode while `AimedBrush` sets the single brush for all barcodes.
    /// If overlay don't have brush provider set it will use the brush set in `SetAimedBarcodeBrushProvider`.
    /// If all brushes are not specified overlay will use default values.
    /// Possible approach to update tracked brush for a specific barcode is:
    /// - Set `AimedBrush` property with a new value for the aimed barcode.
    /// - Or set a brush provider.
    /// - And redefine `DidUpdateSelection` in barcode selection listener and update existing highlights for specific aimed barcodes.
    /// </remarks>
    public void SetAimedBarcodeBrushProvider(IBarcodeSelectionBrushProvider brushProvider)
    {
        // No null check, unlike the brush setters; whatever is passed goes straight to the
        // implementation.
        Implementation.SetAimedBarcodeBrushProvider(brushProvider);
    }

    /// <summary>
    /// Set the delegate which is responsible for providing a brush for tracked barcode highlighting.
    /// </summary>
    /// <remarks>
    /// Please note that this setter set an individual brush for each barcode while `TrackedBrush` sets the single brush for all barcodes.
    /// If overlay don't have brush provider set it will use the brush set in `SetTrackedBarcodeBrushProvider`.
    /// If all brushes are not specified overlay will use default values.
    /// Possible approach to update tracked brush for a specific barcode is:
    /// - Set `TrackedBrush` property with a new value for the barcode scanned.
    /// - Or set a brush provider.
    /// - And redefine `DidUpdateSelection` in barcode selection listener and update existing highlights for specific barcodes.
    /// </remarks>
    public void SetTrackedBarcodeBrushProvider(IBarcodeSelectionBrushProvider brushProvider)
    {
        // No null check here either; a null provider is forwarded unchanged.
        Implementation.SetTrackedBarcodeBrushProvider(brushProvider);
    }
}
