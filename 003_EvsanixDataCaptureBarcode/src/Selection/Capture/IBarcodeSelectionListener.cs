/*
 * Callbacks for a BarcodeSelection: observation start and stop, plus selection and session updates
 * that also receive the session and the frame data.
 */
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Selection.Capture {

  public interface IBarcodeSelectionListener {
    void OnObservationStarted(BarcodeSelection barcodeSelection);

    void OnObservationStopped(BarcodeSelection barcodeSelection);

    void OnSelectionUpdated(BarcodeSelection barcodeSelection, BarcodeSelectionSession session, IFrameData frameData);

    void OnSessionUpdated(BarcodeSelection barcodeSelection, BarcodeSelectionSession session, IFrameData frameData);
  }
}
