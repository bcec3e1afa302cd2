/*
 * Carries the fields of one checkout call. Amount and AuthorizeCard are nullable, so an unset
 * value differs from 0 or false, and Metadata starts as an empty dictionary rather than null.
 */
using System.Collections.Generic;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order
{
    public class CheckoutRequest
    {
        public string PaymentType { get; set; }

        public bool? AuthorizeCard { get; set; }

        public string MerchantTransactionId { get; set; }

        public long? Amount { get; set; }

        public string Cashier { get; set; }

        public string StatementDescriptorSuffix { get; set; }

        public Dictionary<string, string> Metadata { get; set; } = new Dictionary<string, string>();
    }
}
