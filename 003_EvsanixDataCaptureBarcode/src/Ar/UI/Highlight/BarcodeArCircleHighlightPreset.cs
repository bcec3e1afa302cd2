namespace Evsanix.DataCapture.Barcode.Ar.UI.Highlight
{
    /// <summary>
    /// The look a circle highlight starts from: a dot, or an icon.
    /// </summary>
    public enum BarcodeArCircleHighlightPreset
    {
        Dot,
        Icon
    }
}
