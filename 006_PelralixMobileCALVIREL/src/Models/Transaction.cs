using System;
using System.Collections.Generic;

namespace Pelralix.Mobile.CALVIREL.Models
{
    /// <summary>
    /// Transaction response from /transactions/list endpoint
    /// </summary> 
    /// <remarks>
    /// List may also include ErrorCode and ErrorMessage in certain cases. e.g. listType = Redeemed
    /// </remarks>
    public class Transaction
    {
        /// <summary>
        /// Deserialized from the transaction list; the item may also carry error fields not mapped
        /// here.
        /// </summary>
        public DateTime TransactionDate { get; set; }
        public string LocationName { get; set; }
        public string LocationImageUrl { get; set; }
        public string City { get; set; }
        public decimal DiscountTotal { get; set; }
        public string BenefitType { get; set; } //Wellness
    }
}
