using Evsanix.DataCapture.Barcode.Count.UI.Internals;

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
    /// <summary>
    /// An aborted status request: the view leaves its status mode and shows the error message.
    /// </summary>
    internal sealed class BarcodeCountStatusResultAbortProxyWrapper : IBarcodeCountStatusResultAbort
    {
        public BarcodeCountStatusResultAbortProxyWrapper(string errorMessage)
        {
            ErrorMessage = errorMessage;
        }

        public BarcodeCountStatusResultAbort Owner { get; set; }

        public string ErrorMessage { get; }
    }
}
