using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Selection.Capture.Internals;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Selection.Capture
{
    /// <summary>
    /// Holds all information about barcodes selection at each frame processed by <see cref="BarcodeSelection"/>.
    /// </summary>
    public class BarcodeSelectionSession
    {
        #region Internal properties

        internal IBarcodeSelectionSession Implementation { get; private set; }

        #endregion

        #region Construction

        /// <summary>
        /// Wraps a session from the implementation and becomes its owner, so returned barcodes can
        /// point back to this wrapper.
        /// </summary>
        internal BarcodeSelectionSession(IBarcodeSelectionSession implementation)
        {
            Implementation = implementation.RequireNotNull(nameof(implementation));
            Implementation.Owner = this;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Returns a list of barcodes selected at the last selection attempt.
        /// </summary>
        /// <remarks>It will be empty if the last frame was not processed yet.</remarks>
        /// <returns>The list of selected barcodes.</returns>
        public IList<Barcode.Data.Barcode> NewlySelectedBarcodes
        {
            get
            {
                // Empty until the first frame has been processed, as the remark above says.
                return Implementation.NewlySelectedBarcodes;
            }
        }

        /// <summary>
        /// Returns a list of barcodes unselected at the last selection attempt.
        /// </summary>
        /// <remarks>It will be empty if the last frame was not processed yet.</remarks>
        /// <returns>The list of unselected barcodes.</returns>
        public IList<Barcode.Data.Barcode> NewlyUnselectedBarcodes
        {
            get
            {
                return Implementation.NewlyUnselectedBarcodes;
            }
        }

        /// <summary>
        /// Returns the list of currently selected barcodes.
        /// </summary>
        public IList<Barcode.Data.Barcode> SelectedBarcodes
        {
            get
            {
                return Implementation.SelectedBarcodes;
            }
        }

        /// <summary>
        /// Resets the internal session state.
        /// </summary>
        public void Reset()
        {
            // Clears the native session state; the lists and counts read afterwards start from
            // scratch.
            Implementation.Reset();
        }

        /// <summary>
        /// Returns the number of times the barcode has been decoded during a session.
        /// </summary>
        /// <param name="barcode"><c>Barcode</c> to get the counter of.</param>
        /// <returns>Number of occurences in the session of the barcode.</returns>
        public int GetCount(Barcode.Data.Barcode barcode)
        {
            // The count covers decodes within the current session and restarts after Reset.
            return Implementation.GetCount(barcode);
        }

        /// <summary>
        /// The frame Id of currently processed frame.
        /// </summary>
        public long FrameSequenceId
        {
            get
            {
                // A long, whereas LastProcessedFrameId is an int, so comparing the two needs a
                // widening conversion.
                return Implementation.FrameSequenceId;
            }
        }

        /// <summary>
        /// The frame Id of last processed frame.
        /// </summary>
        public int LastProcessedFrameId
        {
            get
            {
                return Implementation.LastProcessedFrameId;
            }
        }

        #endregion
    }
}
