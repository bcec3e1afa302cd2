namespace Evsanix.DataCapture.Barcode.Pick.Capture
{
    /// <summary>
    /// What selecting an item did to it.
    /// </summary>
    public enum BarcodePickAction
    {
        None,
        Pick,
        Unpick,
    }
}
