using System.Collections.Generic;

namespace Pelralix.Mobile.CALVIREL.Models
{
    /// <summary>
    /// Response to GetMerchants
    /// </summary>
    sealed class MerchantResponse : BaseResponse
    {
        /// <summary>
        /// Merchant banners returned by GetMerchants.
        /// </summary>
        public IReadOnlyList<Merchant> Banners { get; set; }
    }
}
