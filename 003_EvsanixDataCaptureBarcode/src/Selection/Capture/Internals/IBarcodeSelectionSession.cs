/*
 * Internal session contract for barcode selection, tied via IOwner to BarcodeSelectionSession. It
 * exposes lists of newly selected, newly unselected and all selected barcodes, a per-barcode
 * count, two frame identifiers and Reset.
 */
using System.Collections.Generic;

using Java.Interop;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Internals {
  internal interface IBarcodeSelectionSession : IOwner<BarcodeSelectionSession> {
    IList<Barcode.Data.Barcode> NewlySelectedBarcodes { get; }

    IList<Barcode.Data.Barcode> NewlyUnselectedBarcodes { get; }

    IList<Barcode.Data.Barcode> SelectedBarcodes { get; }

    void Reset();

    int GetCount(Barcode.Data.Barcode barcode);

    long FrameSequenceId { get; }

    int LastProcessedFrameId { get; }
  }
}
