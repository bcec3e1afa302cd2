using System;
using Evsanix.DataCapture.Barcode.Check.Capture;
using Evsanix.DataCapture.Barcode.Check.UI.Highlight;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Check.UI
{
    /// <summary>
    /// Event data for when a highlight has been tapped.
    /// </summary>
    public class HighlightForBarcodeTappedEventArgs : EventArgs
    {
        /// <summary>
        /// Barcode check mode that scanned the barcode.
        /// </summary>
        public BarcodeCheck BarcodeCheck { get; }

        /// <summary>
        /// Barcode that was tapped.
        /// </summary>
        public Data.Barcode Barcode { get; }
        
        /// <summary>
        /// Highlight that was tapped.
        /// </summary>
        public IBarcodeCheckHighlight Highlight { get; }

        /// <summary>
        /// Internal so only the listener builds it; all three values are required and a null throws
        /// here.
        /// </summary>
        internal HighlightForBarcodeTappedEventArgs(BarcodeCheck barcodeCheck, Data.Barcode barcode, IBarcodeCheckHighlight highlight)
        {
            BarcodeCheck = ArgumentValidation.RequireNotNull(barcodeCheck, nameof(barcodeCheck));
            Barcode = ArgumentValidation.RequireNotNull(barcode, nameof(barcode));
            Highlight = ArgumentValidation.RequireNotNull(highlight, nameof(highlight));
        }
    }
}
