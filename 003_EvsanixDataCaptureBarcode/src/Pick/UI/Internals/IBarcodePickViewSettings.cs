/*
 * Internal settings contract for the pick view, tied via IOwner to BarcodePickViewSettings.
 * Boolean switches for the loading dialog, guidelines, hints, the finish, pause and zoom buttons
 * and the hardware trigger sit beside the nullable texts or key code those features use, and every
 * member is both readable and writable.
 */
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Internals {
  internal interface IBarcodePickViewSettings : IOwner<BarcodePickViewSettings> {
    #nullable enable
    IBarcodePickViewHighlightStyle? HighlightStyle { get; set; }

    bool ShowLoadingDialog { get; set; }

    string? LoadingDialogText { get; set; }

    bool ShowGuidelines { get; set; }

    string? InitialGuidelineText { get; set; }

    string? MoveCloserGuidelineText { get; set; }

    bool ShowHints { get; set; }

    string? OnFirstItemToPickFoundHintText { get; set; }

    string? OnFirstItemPickCompletedHintText { get; set; }

    string? OnFirstUnmarkedItemPickCompletedHintText { get; set; }

    string? OnFirstItemUnpickCompletedHintText { get; set; }

    bool ShowFinishButton { get; set; }

    bool ShowPauseButton { get; set; }

    bool ShowZoomButton { get; set; }

    string? OnStatusIconShownWhilePausedHintText { get; set; }

    string? TapShutterToPauseGuidelineText { get; set; }

    bool HardwareTriggerEnabled { get; set; }

    /// <summary>
    /// Nullable int, so null is a value distinct from every key code.
    /// </summary>
    int? HardwareTriggerKeyCode { get; set; }
    #nullable restore
  }
}
