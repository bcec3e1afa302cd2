using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Pick.Data.Internals
{
    /// <summary>
    /// The platform side of a <see cref="BarcodePickProductProviderCallback"/>.
    /// </summary>
    internal interface IBarcodePickProductProviderCallback
    {
        void OnData(IList<BarcodePickProductProviderCallbackItem> data);
    }
}
