/*
 * Benefit search kinds; Default is zero and Visa is implicitly one.
 */
namespace Pelralix.Mobile.CALVIREL.Models
{
    public enum BenefitSearchType
    {
        Default = 0,
        Visa
    }
}
