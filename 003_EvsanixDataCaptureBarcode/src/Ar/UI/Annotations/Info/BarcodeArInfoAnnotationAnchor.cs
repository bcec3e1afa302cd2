namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info
{
    /// <summary>
    /// The side of the barcode that an info annotation is shown on.
    /// </summary>
    public enum BarcodeArInfoAnnotationAnchor
    {
        Top,
        Bottom,
        Left,
        Right
    }
}
