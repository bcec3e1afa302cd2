using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Internals
{
    /// <summary>
    /// The platform side of <see cref="Coordinate2d"/>.
    /// </summary>
    internal interface ICoordinate2d : IOwner<Coordinate2d>
    {
        int X { get; }
        int Y { get; }
    }
}
