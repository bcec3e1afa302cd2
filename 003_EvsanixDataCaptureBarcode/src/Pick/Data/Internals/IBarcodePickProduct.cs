using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.Data.Internals
{
    /// <summary>
    /// The platform side of a <see cref="BarcodePickProduct"/>.
    /// </summary>
    internal interface IBarcodePickProduct : IOwner<BarcodePickProduct>
    {
        string Identifier { get; }

        int QuantityToPick { get; }
    }
}
