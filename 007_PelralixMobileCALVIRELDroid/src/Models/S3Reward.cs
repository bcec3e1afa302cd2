using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;

namespace Pelralix.Mobile.CALVIREL
{
    /// <summary>
    /// One of the member's rewards: a promotion of the member (the current app's
    /// MemberPromotionBenefit) with its title, card kind, order and link text.
    /// </summary>
    public class S3Reward : MemberPromotionBenefit
    {
        public string Title { get; set; }

        public bool IsVisa { get; set; }

        public int DisplayOrder { get; set; }

        public string DetailsLinkText { get; set; }
    }
}
