/*
 * Holds a successful answer to a status request. The constructor fixes the status list and the
 * enabled-mode and disabled-mode messages, and Owner can be set afterwards to link the managed
 * result.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Count.UI.Internals;

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
    /// <summary>
    /// A status request answered with the statuses found.
    /// </summary>
    internal sealed class BarcodeCountStatusResultSuccessProxyWrapper : IBarcodeCountStatusResultSuccess
    {
        /// <summary>
        /// Arguments are kept as passed: a null list or message stays null, and later changes to
        /// the list show through StatusList.
        /// </summary>
        public BarcodeCountStatusResultSuccessProxyWrapper(IList<BarcodeCountStatusItem> statusList, string statusModeEnabledMessage, string statusModeDisabledMessage)
        {
            StatusList = statusList;
            StatusModeEnabledMessage = statusModeEnabledMessage;
            StatusModeDisabledMessage = statusModeDisabledMessage;
        }

        public BarcodeCountStatusResultSuccess Owner { get; set; }

        public IList<BarcodeCountStatusItem> StatusList { get; }

        public string StatusModeEnabledMessage { get; }

        public string StatusModeDisabledMessage { get; }
    }
}
