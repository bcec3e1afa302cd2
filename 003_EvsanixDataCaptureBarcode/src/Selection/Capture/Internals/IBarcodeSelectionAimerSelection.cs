/*
 * Internal contract for aimer-based selection, tied via IOwner to BarcodeSelectionAimerSelection.
 * It holds a nullable, settable selection strategy and the toggle-or-repeat aimer behavior.
 */
using Java.Interop;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Feedback;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Internals {
  internal interface IBarcodeSelectionAimerSelection : IOwner<BarcodeSelectionAimerSelection> {
    #nullable enable
    IBarcodeSelectionStrategy? SelectionStrategy { get; set; }
    #nullable restore

    BarcodeSelectionAimerBehavior AimerBehavior { get; set; }
  }
}
