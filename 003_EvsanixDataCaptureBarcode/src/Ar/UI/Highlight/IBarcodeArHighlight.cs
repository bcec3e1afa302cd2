namespace Evsanix.DataCapture.Barcode.Ar.UI.Highlight
{
    /// <summary>
    /// A highlight that a <see cref="IBarcodeArHighlightProvider"/> gives for a barcode: a circle or a rectangle highlight.
    /// </summary>
    public interface IBarcodeArHighlight
    {
    }
}
