using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Pick.Data
{
    /// <summary>
    /// Maps scanned item data to product identifiers and hands the result to the callback.
    /// </summary>
    public interface IBarcodePickAsyncMapperProductProviderCallback
    {
        void ProductIdentifierForItems(IList<string> itemsData, BarcodePickProductProviderCallback callback);
    }
}
