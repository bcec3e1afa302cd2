/*
 * Internal contract for tap-based selection, tied via IOwner to BarcodeSelectionTapSelection,
 * holding freeze behavior, toggle-or-repeat tap behavior and a double-tap freeze flag, all
 * writable.
 */
using Java.Interop;
using Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Feedback;
using Evsanix.DataCapture.Core.Data;
using Evsanix.DataCapture.Core.UI;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Internals {
  internal interface IBarcodeSelectionTapSelection : IOwner<BarcodeSelectionTapSelection> {
    BarcodeSelectionFreezeBehavior FreezeBehavior { get; set; }

    BarcodeSelectionTapBehavior TapBehavior { get; set; }

    bool ShouldFreezeOnDoubleTap { get; set; }
  }
}
