using System;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Selection.Capture
{
    /// <summary>
    /// Provides data for barcode selection event handlers.
    /// </summary>
    public class BarcodeSelectionEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the related BarcodeSelection.
        /// </summary>
        public BarcodeSelection BarcodeSelection { get; }

        /// <summary>
        /// Gets the related BarcodeSelectionSession.
        /// </summary>
        public BarcodeSelectionSession Session { get; }

        /// <summary>
        /// Gets the related FrameData.
        /// </summary>
        public IFrameData FrameData { get; }

        /// <summary>
        /// The arguments are stored without null checks, so any of them may be null.
        /// </summary>
        public BarcodeSelectionEventArgs(BarcodeSelection barcodeSelection, BarcodeSelectionSession session, IFrameData frameData)
        {
            BarcodeSelection = barcodeSelection;
            Session = session;
            FrameData = frameData;
        }
    }
}
