namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info
{
    /// <summary>
    /// How wide an info annotation is drawn.
    /// </summary>
    public enum BarcodeCheckInfoAnnotationWidthPreset
    {
        Small,
        Medium,
        Large
    }
}
