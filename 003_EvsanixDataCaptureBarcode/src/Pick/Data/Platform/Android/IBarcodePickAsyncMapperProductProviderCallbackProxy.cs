using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android
{
    /// <summary>
    /// Binding of the Java BarcodePickAsyncMapperProductProviderCallback interface, which Java calls
    /// to have scanned items mapped to products.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/pick/data/BarcodePickAsyncMapperProductProviderCallback", "", "Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android.IBarcodePickAsyncMapperProductProviderCallbackProxyInvoker")]
    internal interface IBarcodePickAsyncMapperProductProviderCallbackProxy : IJavaObject, IJavaPeerable
    {
        void ProductIdentifierForItems(IList<string> itemsData, BarcodePickProductProviderCallbackProxy callback);
    }
}
