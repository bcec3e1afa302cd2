/*
 * Holds an error answer to a status request. The constructor fixes the status list, the error
 * message and the disabled-mode message, and Owner can be set later to link the managed result
 * that exposes them.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Count.UI.Internals;

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
    /// <summary>
    /// A status request answered with the statuses found and an error message.
    /// </summary>
    internal sealed class BarcodeCountStatusResultErrorProxyWrapper : IBarcodeCountStatusResultError
    {
        /// <summary>
        /// Values are stored as given, with no null checks or copying, so StatusList returns the
        /// caller's own list.
        /// </summary>
        public BarcodeCountStatusResultErrorProxyWrapper(IList<BarcodeCountStatusItem> statusList, string errorMessage, string statusModeDisabledMessage)
        {
            StatusList = statusList;
            ErrorMessage = errorMessage;
            StatusModeDisabledMessage = statusModeDisabledMessage;
        }

        public BarcodeCountStatusResultError Owner { get; set; }

        public IList<BarcodeCountStatusItem> StatusList { get; }

        public string ErrorMessage { get; }

        public string StatusModeDisabledMessage { get; }
    }
}
