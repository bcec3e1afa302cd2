namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    /// <summary>
    /// The icon sets a pick view highlight can draw.
    /// </summary>
    public enum BarcodePickIconStyle
    {
        Preset_1,
        Preset_2,
    }
}
