namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations
{
    /// <summary>
    /// What shows an annotation: a tap on the barcode's highlight, or that tap and the scan of the barcode.
    /// </summary>
    public enum BarcodeArAnnotationTrigger
    {
        HighlightTapAndBarcodeScan,
        HighlightTap
    }
}
