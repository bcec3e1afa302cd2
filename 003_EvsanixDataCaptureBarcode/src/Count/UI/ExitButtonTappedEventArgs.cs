/*
 * Event data naming the BarcodeCountView whose exit button was tapped; the view passes
 * RequireNotNull and then stays fixed.
 */
using System;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    public class ExitButtonTappedEventArgs : EventArgs
    {
        public ExitButtonTappedEventArgs(BarcodeCountView view)
        {
            View = ArgumentValidation.RequireNotNull(view, nameof(view));
        }

        public BarcodeCountView View { get; }
    }
}
