/*
 * Data holder for one promotion tied to a household, with its name, letter text and display order;
 * ids are decimals.
 */
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Models.Benefit
{
    public class MemberBenefitSummary
    {
        public decimal HouseholdId { get; set; }

        public string PromotionType { get; set; }
        public decimal PromotionId { get; set; }
        public string PromotionName { get; set; }

        public string LetterDescription { get; set; }
        public int DisplayOrder { get; set; }
    }
}
