using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Map.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeSpatialGridElement"/>.
    /// </summary>
    internal interface IBarcodeSpatialGridElement : IOwner<BarcodeSpatialGridElement>
    {
        Barcode.Data.Barcode MainBarcode { get; }
        Barcode.Data.Barcode SubBarcode { get; }
    }
}
