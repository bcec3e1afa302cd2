using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Internals
{
    /// <summary>
    /// The platform side of a <see cref="BarcodePickViewHighlightStyleCustomViewResponse"/>.
    /// </summary>
    internal interface IBarcodePickViewHighlightStyleCustomViewResponse : IOwnedBy<BarcodePickViewHighlightStyleCustomViewResponse>
    {
    }
}
