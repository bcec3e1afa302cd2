namespace Evsanix.DataCapture.Barcode.Count.UI
{
    /// <summary>
    /// The status the count view shows on a counted item.
    /// </summary>
    public enum BarcodeCountStatus
    {
        None,
        Expired,
        Fragile,
        LowStock,
        NotAvailable,
        QualityCheck,
        Wrong,
    }
}
