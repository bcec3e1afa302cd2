/*
 * Builds the success result for a status request from three inputs: a list of status items, a
 * message for when status mode is turned on and a message for when it is turned off. The static
 * constructor registers a factory that unpacks the three values by string key and builds an
 * Android proxy wrapper. The constructor resolves with the same keys and links Owner back to
 * itself.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Count.UI.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    public class BarcodeCountStatusResultSuccess : IBarcodeCountStatusResult
    {
        static BarcodeCountStatusResultSuccess()
        {
            Container.Register<IBarcodeCountStatusResultSuccess>(parameters =>
            {
                var statusList = (IList<BarcodeCountStatusItem>)parameters["statusList"];
                var statusModeEnabledMessage = (string)parameters["statusModeEnabledMessage"];
                var statusModeDisabledMessage = (string)parameters["statusModeDisabledMessage"];
                // Both messages are strings, so swapping them here would still compile but would
                // exchange the enabled and disabled texts.
                return new Platform.Android.BarcodeCountStatusResultSuccessProxyWrapper(statusList, statusModeEnabledMessage, statusModeDisabledMessage);
            });
        }

        internal IBarcodeCountStatusResultSuccess Implementation { get; private set; }

        internal BarcodeCountStatusResultSuccess(
            IList<BarcodeCountStatusItem> statusList,
            string statusModeEnabledMessage,
            string statusModeDisabledMessage)
        {
            Implementation = Container.Resolve<IBarcodeCountStatusResultSuccess>(new Dictionary<string, object>
            {
                { "statusList", statusList },
                { "statusModeEnabledMessage", statusModeEnabledMessage },
                { "statusModeDisabledMessage", statusModeDisabledMessage }
            });
            // Setting Owner lets the implementation reach this public object.
            Implementation.Owner = this;
        }

        /// <summary>
        /// Create returns the interface type, so callers treat this result like the abort and error
        /// results.
        /// </summary>
        public static IBarcodeCountStatusResult Create(
            IList<BarcodeCountStatusItem> statusList,
            string statusModeEnabledMessage,
            string statusModeDisabledMessage)
        {
            return new BarcodeCountStatusResultSuccess(statusList, statusModeEnabledMessage, statusModeDisabledMessage);
        }
    }
}
