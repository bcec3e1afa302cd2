using Evsanix.DataCapture.Barcode.Count.Capture.Map.Internals;
using System.Collections.Generic;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Map
{
    /// <summary>
    /// Mapping of tracked barcodes to a bi-dimensional grid.
    /// 
    /// Please note that BarcodeSpatialGrid object itself is meant to be temporary and after making it available through
    /// <see cref="Capture.BarcodeCountListener.OnScan(Capture.BarcodeCount, Capture.BarcodeCountSession, Core.Data.IFrameData)"/> shouldn't be stored.
    /// </summary>
    public class BarcodeSpatialGrid
    {
        internal IBarcodeSpatialGrid Implementation { get; private set; }

        /// <summary>
        /// Grids exist only as wrappers around native results, and a null implementation is
        /// rejected.
        /// </summary>
        internal BarcodeSpatialGrid(IBarcodeSpatialGrid implementation)
        {
            this.Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            this.Implementation.Owner = this;
        }

        /// <summary>
        /// Rows count.
        /// </summary>
        /// <returns>Number of rows.</returns>
        public int Rows()
        {
            return Implementation.Rows();
        }

        /// <summary>
        /// Columns count.
        /// </summary>
        /// <returns>Number of columns.</returns>
        public int Columns()
        {
            return Implementation.Columns();
        }

        /// <summary>
        /// Barcode tracking element at given indexes.
        /// </summary>
        /// <param name="row">Row index starting from 0.</param>
        /// <param name="column">Column index starting from 0.</param>
        public BarcodeSpatialGridElement ElementAt(int row, int column)
        {
            // Indices are zero-based and are passed on unchecked. Out-of-range handling is left to
            // the implementation.
            return Implementation.ElementAt(row, column);
        }

        /// <summary>
        /// Barcode tracking row at given index.
        /// </summary>
        /// <param name="index">Row index starting from 0.</param>
        public IList<BarcodeSpatialGridElement> Row(int index)
        {
            return Implementation.Row(index);
        }

        /// <summary>
        /// Barcode tracking column at given index.
        /// </summary>
        /// <param name="index">Column index starting from 0.</param>
        public IList<BarcodeSpatialGridElement> Column(int index)
        {
            return Implementation.Column(index);
        }

        /// <summary>
        /// The element coordinates. This function might return multiple coordinates if the provided element is made of a
        /// main barcode and sub barcodes.
        /// </summary>
        /// <param name="element">Barcode tracking element.</param>
        public IList<Coordinate2d> CoordinatesForElement(BarcodeSpatialGridElement element)
        {
            // One element can produce several coordinates: one for the main barcode and more for
            // its sub barcodes.
            return Implementation.CoordinatesForElement(element);
        }
    }
}
