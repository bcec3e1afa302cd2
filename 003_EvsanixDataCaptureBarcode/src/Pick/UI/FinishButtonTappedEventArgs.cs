/*
 * Event arguments for a tapped finish button that carry the BarcodePickView; the constructor
 * passes the view through a not-null check before storing it.
 */
using System;

using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    public class FinishButtonTappedEventArgs : EventArgs
    {
        public BarcodePickView View { get; }

        public FinishButtonTappedEventArgs(BarcodePickView view)
        {
            View = ArgumentValidation.RequireNotNull(view, nameof(view));
        }
    }
}
