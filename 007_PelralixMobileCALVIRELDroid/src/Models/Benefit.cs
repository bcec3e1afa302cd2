using System;
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;

namespace Pelralix.Mobile.CALVIREL
{
    /// <summary>
    /// The older version's benefit: an offer (the current app's HsBenefit, whose fields it keeps)
    /// with the product, schedule and unlock details its screens show.
    /// </summary>
    public class Benefit : HsBenefit
    {
        public long ProductId { get; set; }

        public string ProductName { get; set; }

        public string AvailableAtValue { get; set; }

        public string BuyOnlineLink { get; set; }

        public decimal OriginalAmount { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public bool IsNew { get; set; }

        public string RestrictionsDescription { get; set; }

        public string PurchaseRequirementDescription { get; set; }

        /// <summary>
        /// How many days an unlocked offer stays unlocked.
        /// </summary>
        public int UnlockLength { get; set; }
    }
}
