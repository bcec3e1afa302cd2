/*
 * Declares a grid of barcode elements addressed by row and column. It gives the grid's size, one
 * element by position, whole rows or columns by index, and the coordinates an element occupies.
 */
using Evsanix.DataCapture.Common.Internals;
using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Map.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeSpatialGrid"/>.
    /// </summary>
    internal interface IBarcodeSpatialGrid : IOwner<BarcodeSpatialGrid>
    {
        int Rows();
        int Columns();
        BarcodeSpatialGridElement ElementAt(int row, int column);
        IList<BarcodeSpatialGridElement> Row(int index);
        IList<BarcodeSpatialGridElement> Column(int index);
        IList<Coordinate2d> CoordinatesForElement(BarcodeSpatialGridElement element);
    }
}
