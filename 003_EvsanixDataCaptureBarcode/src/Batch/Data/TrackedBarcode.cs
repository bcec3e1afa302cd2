using Evsanix.DataCapture.Barcode.Batch.Data.Internals;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Barcode.Batch.Data
{
    /// <summary>
    /// A tracked barcode represents a barcode that has been scanned and is being tracked by the
    /// <see cref="BarcodeBatch"/> in a sequence of video frames. It has a location in image coordinates
    /// that can be used for visualization and an identifier that is unique for the barcode during
    /// this tracking session.
    ///
    /// <remarks>Tracked barcodes are neither thread-safe nor reusable.</remarks>
    /// </summary>
    public class TrackedBarcode
    {
        /// <summary>
        /// Set only in the constructor, so the implementation stays bound to this wrapper for its
        /// whole lifetime.
        /// </summary>
        internal ITrackedBarcode Implementation { get; private set; }

        internal TrackedBarcode(ITrackedBarcode implementation)
        {
            // A null implementation is rejected here, so every member below can use Implementation
            // without a null check.
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            // This back-link lets the implementation return this same managed wrapper instead of
            // creating a new one.
            Implementation.Owner = this;
        }

        /// <summary>
        /// The bounding box of the tracked barcode in image coordinates.
        /// </summary>
        public Quadrilateral Location => Implementation.Location;

        /// <summary>
        /// The identifier which is unique for the barcode during this tracking session.
        /// </summary>
        public int Identifier => Implementation.Identifier;

        /// <summary>
        /// The barcode which represents this tracked barcode. Can be <c>null</c> if this tracked
        /// barcode is not tracked anymore.
        /// </summary>
        public Barcode.Data.Barcode? Barcode => Implementation.Barcode;

        /// <summary>
        /// Get the anchor position of the tracked barcode in image coordinates. May be different from <see cref="Location"/>
        /// depending on camera parameters as well as the anchor position. To be used for advanced
        /// visualization such as Augmented Reality.
        /// </summary>
        /// <returns>A <see cref="Point"/> containing the tracked barcode anchor position</returns>
        /// <param name="anchor">The anchor of the barcode.</param>
        public Point GetAnchorPosition(Anchor anchor) => Implementation.GetAnchorPosition(anchor);
    }
}
