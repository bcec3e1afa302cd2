using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Check.Capture
{
    /// <summary>
    /// Receives the session updates of a <see cref="BarcodeCheck"/> it was added to.
    /// </summary>
    public interface IBarcodeCheckListener
    {
        void OnSessionUpdated(BarcodeCheck barcodeCheck, BarcodeCheckSession session, IFrameData frameData);
    }
}
