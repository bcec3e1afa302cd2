using Evsanix.DataCapture.Barcode.UI.Internals;

namespace Evsanix.DataCapture.Barcode.Find.UI.Internals
{
    /// <summary>
    /// Tells whether the device supports a hardware trigger for the find view.
    /// </summary>
    internal class BarcodeFindViewStatic : HardwareTriggerStatic, IBarcodeFindViewStatic
    {
    }
}
