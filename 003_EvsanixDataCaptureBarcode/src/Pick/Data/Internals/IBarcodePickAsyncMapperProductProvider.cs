using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.Data.Internals
{
    /// <summary>
    /// The platform side of a <see cref="BarcodePickAsyncMapperProductProvider"/>.
    /// </summary>
    internal interface IBarcodePickAsyncMapperProductProvider : IOwner<BarcodePickAsyncMapperProductProvider>
    {
    }
}
