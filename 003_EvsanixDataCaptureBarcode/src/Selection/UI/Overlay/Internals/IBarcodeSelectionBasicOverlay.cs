/*
 * Contract that the public overlay forwards each member to. The instance comes from the container
 * factory registered in that class's static constructor, and Owner is set right after resolving
 * it. The static default-brush delegates are also assigned there.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Viewfinder;

namespace Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Internals;

internal interface IBarcodeSelectionBasicOverlay : IOwner<BarcodeSelectionBasicOverlay>
{
    Brush TrackedBrush { get; set; }

    Brush AimedBrush { get; set; }

    Brush SelectedBrush { get; set; }

    Brush SelectingBrush { get; set; }

    bool ShouldShowScanAreaGuides { get; set; }

    bool ShouldShowHints { get; set; }

    IViewfinder? Viewfinder { get; }

    BarcodeSelectionBasicOverlayStyle Style { get; }

    /// <summary>
    /// Static delegates stay null until BarcodeSelectionBasicOverlay's static constructor assigns
    /// them; its public Default...BrushForStyle methods trigger that constructor before calling
    /// these.
    /// </summary>
    static Func<BarcodeSelectionBasicOverlayStyle, Brush> DefaultTrackedBrushForStyle { get; set; }

    static Func<BarcodeSelectionBasicOverlayStyle, Brush> DefaultAimedBrushForStyle { get; set; }

    static Func<BarcodeSelectionBasicOverlayStyle, Brush> DefaultSelectedBrushForStyle { get; set; }

    static Func<BarcodeSelectionBasicOverlayStyle, Brush> DefaultSelectingBrushForStyle { get; set; }

    /// <summary>
    /// Packed color integer; the public FrozenBackgroundColor property wraps it in an Android Color
    /// when read.
    /// </summary>
    int FrozenBackgroundColor { get; set; }

    void ClearSelectedBarcodeBrushes();

    void SetTextForSelectOrDoubleTapToFreezeHint(string? text);

    void SetTextForTapToSelectHint(string? text);

    void SetTextForDoubleTapToUnfreezeHint(string? text);

    void SetTextForTapAnywhereToSelectHint(string? text);

    void SetTextForAimToSelectAutoHint(string? text);

    void SetAimedBarcodeBrushProvider(IBarcodeSelectionBrushProvider brushProvider);

    void SetTrackedBarcodeBrushProvider(IBarcodeSelectionBrushProvider brushProvider);
}
