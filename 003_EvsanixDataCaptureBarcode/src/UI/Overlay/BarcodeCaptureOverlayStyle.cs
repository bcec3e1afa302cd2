namespace Evsanix.DataCapture.Barcode.UI.Overlay {
  /// <summary>
  /// The only member, so it has the value 0.
  /// </summary>
  public enum BarcodeCaptureOverlayStyle {
    /// <summary>
    /// Represents the frame shape of the barcode capture overlay.
    /// </summary>
    Frame,
  }
}
