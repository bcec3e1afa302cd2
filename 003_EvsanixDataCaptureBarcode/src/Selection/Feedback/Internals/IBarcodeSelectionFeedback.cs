/*
 * Internal contract exposing the writable Feedback used for selection, tied via IOwner to
 * BarcodeSelectionFeedback.
 */
using Java.Interop;
using Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Selection.Feedback.Internals {
  internal interface IBarcodeSelectionFeedback : IOwner<BarcodeSelectionFeedback> {
    Core.Common.Feedback.Feedback Selection { get; set; }
  }
}
