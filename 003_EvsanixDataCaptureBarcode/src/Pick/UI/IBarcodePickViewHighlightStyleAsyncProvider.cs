using System.Threading.Tasks;

namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    /// <summary>
    /// Answers a highlight style request with the response to draw it with.
    /// </summary>
    public interface IBarcodePickViewHighlightStyleAsyncProvider
    {
        Task<BarcodePickViewHighlightStyleResponse> StyleForRequestAsync(BarcodePickViewHighlightStyleRequest request);
    }
}
