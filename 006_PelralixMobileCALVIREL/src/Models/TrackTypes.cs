/*
 * Tracking kinds; Default is zero, Referral one, BenefitsProductLink two.
 */
namespace Pelralix.Mobile.CALVIREL.Models
{
    public enum TrackTypes
    {
        Default = 0,
        Referral,
        BenefitsProductLink
    }
}
