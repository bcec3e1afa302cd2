/*
 * Carries a tap on a barcode's highlight in a BarcodeArView: the mode, the barcode and the
 * highlight, all set once at construction and read-only afterwards.
 */
using System;
using Evsanix.DataCapture.Barcode.Ar.Capture;
using Evsanix.DataCapture.Barcode.Ar.UI.Highlight;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Ar.UI
{
    /// <summary>
    /// The highlight of a barcode was tapped in a <see cref="BarcodeArView"/>.
    /// </summary>
    public class HighlightForBarcodeTappedEventArgs : EventArgs
    {
        /// <summary>
        /// Internal, so apps receive these arguments but cannot build them; each argument goes
        /// through RequireNotNull before it is stored.
        /// </summary>
        internal HighlightForBarcodeTappedEventArgs(BarcodeAr barcodeAr, Data.Barcode barcode, IBarcodeArHighlight highlight)
        {
            BarcodeAr = barcodeAr.RequireNotNull(nameof(barcodeAr));
            Barcode = barcode.RequireNotNull(nameof(barcode));
            Highlight = highlight.RequireNotNull(nameof(highlight));
        }

        public BarcodeAr BarcodeAr { get; }

        public Data.Barcode Barcode { get; }

        public IBarcodeArHighlight Highlight { get; }
    }
}
