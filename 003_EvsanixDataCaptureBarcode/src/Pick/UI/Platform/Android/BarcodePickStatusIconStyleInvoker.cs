/*
 * Creates status icon styles through the platform proxy's static factories and wraps each returned
 * proxy in a BarcodePickStatusIconStyleImplementation.
 */
using Android.Graphics;
using Evsanix.DataCapture.Barcode.Pick.UI.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android
{
    internal class BarcodePickStatusIconStyleInvoker : IBarcodePickStatusIconStyleInvoker
    {
        public BarcodePickStatusIconStyle WithColors(Color iconColor, Color iconBackgroundColor, string text)
        {
            // Both colors are passed to the factory as their packed int values.
            return new BarcodePickStatusIconStyleImplementation(
                BarcodePickStatusIconStyleProxy.WithColors(
                    (int)iconColor,
                    (int)iconBackgroundColor,
                    text));
        }

        public BarcodePickStatusIconStyle WithIcon(Bitmap icon, string text)
        {
            return new BarcodePickStatusIconStyleImplementation(
                BarcodePickStatusIconStyleProxy.WithIcon(
                    icon,
                    text));
        }
    }
}
