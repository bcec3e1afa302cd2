using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Barcode.Data.Internals
{
    /// <summary>
    /// The platform side of a <see cref="LocalizedOnlyBarcode"/>: found but not decoded.
    /// </summary>
    internal interface ILocalizedOnlyBarcode : IOwner<LocalizedOnlyBarcode>
    {
        Quadrilateral Location { get; }
        uint FrameId { get; }
    }
}
