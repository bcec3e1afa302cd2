namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info
{
    /// <summary>
    /// How wide an info annotation is drawn.
    /// </summary>
    public enum BarcodeArInfoAnnotationWidthPreset
    {
        Small,
        Medium,
        Large
    }
}
