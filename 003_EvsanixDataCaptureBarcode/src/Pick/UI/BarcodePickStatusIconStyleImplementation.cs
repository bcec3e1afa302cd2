using Evsanix.DataCapture.Barcode.Pick.UI.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    /// <summary>
    /// The status icon style the factories of <see cref="BarcodePickStatusIconStyle"/> hand out,
    /// over the platform style they made.
    /// </summary>
    internal sealed class BarcodePickStatusIconStyleImplementation : BarcodePickStatusIconStyle
    {
        internal BarcodePickStatusIconStyleImplementation(IBarcodePickStatusIconStyle implementation)
            : base(implementation)
        {
        }
    }
}
