/*
 * Public handle through which a mapper answers one request: OnData passes the finished items to
 * the wrapped implementation, which on Android is the Java callback proxy.
 */
using System.Collections.Generic;

using Evsanix.DataCapture.Barcode.Pick.Data.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.Data
{
    public class BarcodePickProductProviderCallback
    {
        internal IBarcodePickProductProviderCallback Implementation { get; private set; }

        /// <summary>
        /// It is internal, so only this library can create wrappers, and a null implementation is
        /// rejected here, so OnData never dereferences null.
        /// </summary>
        internal BarcodePickProductProviderCallback(
            IBarcodePickProductProviderCallback implementation
        )
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        public void OnData(IList<BarcodePickProductProviderCallbackItem> data)
        {
            Implementation.OnData(data);
        }
    }
}
