/*
 * Builds the abort result for a status request, carrying only an error message. The static
 * constructor registers a factory that reads "errorMessage" from the parameter dictionary and
 * creates an Android proxy wrapper. The constructor resolves through that factory with the same
 * key and then sets Owner back to itself.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Count.UI.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    public class BarcodeCountStatusResultAbort : IBarcodeCountStatusResult
    {
        static BarcodeCountStatusResultAbort()
        {
            Container.Register<IBarcodeCountStatusResultAbort>(parameters =>
            {
                var errorMessage = (string)parameters["errorMessage"];
                return new Platform.Android.BarcodeCountStatusResultAbortProxyWrapper(errorMessage);
            });
        }

        internal IBarcodeCountStatusResultAbort Implementation { get; private set; }

        internal BarcodeCountStatusResultAbort(string errorMessage)
        {
            Implementation = Container.Resolve<IBarcodeCountStatusResultAbort>(new Dictionary<string, object>
            {
                { "errorMessage", errorMessage }
            });
            Implementation.Owner = this;
        }

        /// <summary>
        /// Create returns the interface type, so callers can handle this result alongside the error
        /// and success results as a plain IBarcodeCountStatusResult.
        /// </summary>
        public static IBarcodeCountStatusResult Create(string errorMessage)
        {
            return new BarcodeCountStatusResultAbort(errorMessage);
        }
    }
}
