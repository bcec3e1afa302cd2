using System.Collections.Generic;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.Capture;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android
{
    /// <summary>
    /// Binding of the Java BarcodePickProductProvider interface that a pick mode is created with.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/pick/data/BarcodePickProductProvider", "", "Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android.IBarcodePickProductProviderProxyInvoker")]
    internal interface IBarcodePickProductProviderProxy : IJavaObject, IJavaPeerable
    {
        void _productIdentifierForItems(IList<string> itemsData, BarcodePickProductProviderCallbackProxy callback);

        NativeProductProvider _productProviderImpl();
    }
}
