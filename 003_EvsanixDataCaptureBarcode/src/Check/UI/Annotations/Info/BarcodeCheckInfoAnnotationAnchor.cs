namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info
{
    /// <summary>
    /// The side of the barcode that an info annotation is shown on.
    /// </summary>
    public enum BarcodeCheckInfoAnnotationAnchor
    {
        Top,
        Bottom,
        Left,
        Right
    }
}
