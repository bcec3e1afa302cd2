using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Barcode.Batch.Data.Internals
{
    /// <summary>
    /// The platform side of a <see cref="TrackedBarcode"/>.
    /// </summary>
    internal interface ITrackedBarcode : IOwner<TrackedBarcode>
    {
        Quadrilateral Location { get; }
        int Identifier { get; }
        Barcode.Data.Barcode Barcode { get; }
        Point GetAnchorPosition(Anchor anchor);
    }
}
