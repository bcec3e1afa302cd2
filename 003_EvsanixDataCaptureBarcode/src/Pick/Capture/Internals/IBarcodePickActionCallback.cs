using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Internals
{
    /// <summary>
    /// The platform side of a <see cref="BarcodePickActionCallback"/>.
    /// </summary>
    internal interface IBarcodePickActionCallback : IOwner<BarcodePickActionCallback>
    {
        void OnFinish(bool result);
    }
}
