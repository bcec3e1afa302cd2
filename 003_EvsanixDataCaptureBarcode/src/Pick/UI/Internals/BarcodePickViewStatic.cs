using Evsanix.DataCapture.Barcode.UI.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Internals
{
    /// <summary>
    /// Tells whether the device supports a hardware trigger for the pick view.
    /// </summary>
    internal class BarcodePickViewStatic : HardwareTriggerStatic, IBarcodePickViewStatic
    {
    }
}
