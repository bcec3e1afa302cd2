/*
 * Exposes the settings for the action on barcodes that are not in the list as a public wrapper
 * over an internal implementation interface. The internal constructor takes that implementation,
 * passes it through a null check and points its Owner back at the wrapper. Every property then
 * reads and writes straight through to the implementation, so the wrapper holds no values of its
 * own.
 */
using Evsanix.DataCapture.Barcode.Count.UI.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    public class BarcodeCountNotInListActionSettings
    {
        internal IBarcodeCountNotInListActionSettings Implementation { get; private set; }

        /// <summary>
        /// There is no public constructor, so only code in this assembly can build one, and it must
        /// supply an implementation that already exists.
        /// </summary>
        internal BarcodeCountNotInListActionSettings(IBarcodeCountNotInListActionSettings implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            // Setting Owner here lets the implementation find the public wrapper that fronts it.
            Implementation.Owner = this;
        }

        public string AcceptButtonContentDescription
        {
            get => Implementation.AcceptButtonContentDescription;
            set => Implementation.AcceptButtonContentDescription = value;
        }

        public string AcceptButtonText
        {
            get => Implementation.AcceptButtonText;
            set => Implementation.AcceptButtonText = value;
        }

        public string BarcodeAcceptedHint
        {
            get => Implementation.BarcodeAcceptedHint;
            set => Implementation.BarcodeAcceptedHint = value;
        }

        public string BarcodeRejectedHint
        {
            get => Implementation.BarcodeRejectedHint;
            set => Implementation.BarcodeRejectedHint = value;
        }

        public string CancelButtonContentDescription
        {
            get => Implementation.CancelButtonContentDescription;
            set => Implementation.CancelButtonContentDescription = value;
        }

        public string CancelButtonText
        {
            get => Implementation.CancelButtonText;
            set => Implementation.CancelButtonText = value;
        }

        /// <summary>
        /// This is the same pass-through as the text properties, so the flag lives in the
        /// implementation and not in this object.
        /// </summary>
        public bool Enabled
        {
            get => Implementation.Enabled;
            set => Implementation.Enabled = value;
        }

        public string RejectButtonContentDescription
        {
            get => Implementation.RejectButtonContentDescription;
            set => Implementation.RejectButtonContentDescription = value;
        }

        public string RejectButtonText
        {
            get => Implementation.RejectButtonText;
            set => Implementation.RejectButtonText = value;
        }
    }
}
