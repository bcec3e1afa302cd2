/*
 * Builds the error result for a status request from three inputs: a list of status items, an error
 * message and a message for when status mode is turned off. A factory registered in the static
 * constructor unpacks these three values by string key and passes them to an Android proxy
 * wrapper. The constructor resolves with the same three keys, so renaming a key in only one of the
 * two places makes the dictionary lookup throw.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Count.UI.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    public class BarcodeCountStatusResultError : IBarcodeCountStatusResult
    {
        static BarcodeCountStatusResultError()
        {
            Container.Register<IBarcodeCountStatusResultError>(parameters =>
            {
                // The cast throws InvalidCastException if a value of another type is stored under
                // this key. A null list passes the cast unchanged.
                var statusList = (IList<BarcodeCountStatusItem>)parameters["statusList"];
                var errorMessage = (string)parameters["errorMessage"];
                var statusModeDisabledMessage = (string)parameters["statusModeDisabledMessage"];
                return new Platform.Android.BarcodeCountStatusResultErrorProxyWrapper(statusList, errorMessage, statusModeDisabledMessage);
            });
        }

        internal IBarcodeCountStatusResultError Implementation { get; private set; }

        internal BarcodeCountStatusResultError(
            IList<BarcodeCountStatusItem> statusList,
            string errorMessage,
            string statusModeDisabledMessage)
        {
            Implementation = Container.Resolve<IBarcodeCountStatusResultError>(new Dictionary<string, object>
            {
                { "statusList", statusList },
                { "errorMessage", errorMessage },
                { "statusModeDisabledMessage", statusModeDisabledMessage }
            });
            // Setting Owner lets the implementation get back to this public object.
            Implementation.Owner = this;
        }

        /// <summary>
        /// Create returns the interface type, so this result can be handled like the abort and
        /// success results.
        /// </summary>
        public static IBarcodeCountStatusResult Create(
            IList<BarcodeCountStatusItem> statusList,
            string errorMessage,
            string statusModeDisabledMessage)
        {
            return new BarcodeCountStatusResultError(statusList, errorMessage, statusModeDisabledMessage);
        }
    }
}
