using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.Data.Internals
{
    /// <summary>
    /// The platform side of a <see cref="BarcodePickProductProviderCallbackItem"/>.
    /// </summary>
    internal interface IBarcodePickProductProviderCallbackItem : IOwner<BarcodePickProductProviderCallbackItem>
    {
        string ItemData { get; }

        string ProductIdentifier { get; }
    }
}
