namespace Evsanix.DataCapture.Barcode.Selection.UI.Overlay {

  /// <summary>
  /// An ENUM type describing the shape of Barcode Selection highlights.
  /// </summary>
  public enum BarcodeSelectionBasicOverlayStyle {
    /// <summary>
    /// Represents the "Standard Frame" style.
    /// </summary>
    Frame,
    /// <summary>
    /// Represents the "Dot" style.
    /// </summary>
    Dot,
  }
}
