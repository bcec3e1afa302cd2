using Android.Graphics;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Internals
{
    /// <summary>
    /// Makes the status icon styles that <see cref="BarcodePickStatusIconStyle"/>'s factories hand
    /// out.
    /// </summary>
    internal interface IBarcodePickStatusIconStyleInvoker
    {
        BarcodePickStatusIconStyle WithIcon(Bitmap icon, string text);

        BarcodePickStatusIconStyle WithColors(Color iconColor, Color iconBackgroundColor, string text);
    }
}
