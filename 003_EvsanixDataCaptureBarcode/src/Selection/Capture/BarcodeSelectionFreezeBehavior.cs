/*
 * Freeze behavior, manual only or manual plus automatic, valued 0 and 1.
 */
namespace Evsanix.DataCapture.Barcode.Selection.Capture {

  public enum BarcodeSelectionFreezeBehavior {
    Manual = 0,
    ManualAndAutomatic = 1,
  }
}
