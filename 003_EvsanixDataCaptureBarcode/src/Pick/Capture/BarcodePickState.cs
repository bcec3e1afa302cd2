namespace Evsanix.DataCapture.Barcode.Pick.Capture
{
    /// <summary>
    /// Where an item stands in picking.
    /// </summary>
    public enum BarcodePickState
    {
        Picked,
        ToPick,
        Ignore,
        Unknown,
    }
}
