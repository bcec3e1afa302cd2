namespace Evsanix.DataCapture.Barcode.Check.UI.Highlight
{
    /// <summary>
    /// A highlight that a <see cref="IBarcodeCheckHighlightProvider"/> gives for a barcode: a
    /// circle or a rectangle highlight.
    /// </summary>
    public interface IBarcodeCheckHighlight
    {
    }
}
