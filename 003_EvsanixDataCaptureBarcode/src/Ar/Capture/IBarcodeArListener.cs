using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Ar.Capture
{
    /// <summary>
    /// Receives the session updates of a <see cref="BarcodeAr"/> it was added to.
    /// </summary>
    public interface IBarcodeArListener
    {
        void OnSessionUpdated(BarcodeAr barcodeAr, BarcodeArSession session, IFrameData frameData);
    }
}
