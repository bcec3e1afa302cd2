namespace Evsanix.DataCapture.Barcode.Find.Capture
{
    /// <summary>
    /// Turns the data of a scanned barcode into the data the item list is matched against.
    /// </summary>
    public interface IBarcodeFindTransformer
    {
        string TransformBarcodeData(string data);
    }
}
