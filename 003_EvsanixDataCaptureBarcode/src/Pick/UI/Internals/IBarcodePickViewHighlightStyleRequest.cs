/*
 * Read-only request contract exposing item data, product identifier and BarcodePickState, tied via
 * IOwner to BarcodePickViewHighlightStyleRequest.
 */
using Evsanix.DataCapture.Barcode.Pick.Capture;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Internals {
  internal interface IBarcodePickViewHighlightStyleRequest : IOwner<BarcodePickViewHighlightStyleRequest> {
    string ItemData { get; }

    string ProductIdentifier { get; }

    BarcodePickState State { get; }
  }
}
