/*
 * Internal sealed response that adds a Product array to the fields BaseResponse already shares.
 */
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;

namespace Pelralix.Mobile.CALVIREL.Models
{
    /// <summary>
    /// Response to GetProducts
    /// </summary>
    sealed class GetProductsResponse : BaseResponse
    {
        public Product[] Products { get; set; }
    }
}
