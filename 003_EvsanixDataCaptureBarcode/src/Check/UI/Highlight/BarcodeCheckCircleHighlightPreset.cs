namespace Evsanix.DataCapture.Barcode.Check.UI.Highlight
{
    /// <summary>
    /// The look a circle highlight starts from: a dot, or an icon.
    /// </summary>
    public enum BarcodeCheckCircleHighlightPreset
    {
        Dot,
        Icon
    }
}
