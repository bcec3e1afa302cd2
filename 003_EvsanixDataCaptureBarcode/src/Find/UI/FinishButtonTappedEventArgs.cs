using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Find.Capture;

namespace Evsanix.DataCapture.Barcode.Find.UI
{
    /// <summary>
    /// The parameters of the event that is called when the user taps the Finish button.
    /// </summary>
    public class FinishButtonTappedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the barcodes found during the active searching session, including the missing ones, if any.
        /// </summary>
        public ICollection<BarcodeFindItem> FoundItems { get; }

        /// <summary>
        /// The collection is stored as passed, without a copy; the listener passes a new set on
        /// each tap.
        /// </summary>
        public FinishButtonTappedEventArgs(ICollection<BarcodeFindItem> foundItems)
        {
            this.FoundItems = foundItems;
        }
    }
}
