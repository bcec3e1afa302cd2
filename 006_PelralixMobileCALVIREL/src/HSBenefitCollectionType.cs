/*
 * Benefit collection kinds with explicit values zero to four; All is default.
 */
namespace Pelralix.Mobile.CALVIREL
{
    public enum HSBenefitCollectionType
    {
        All = 0,
        Favorites = 1,
        Produce = 2,
        Popular = 3,
        Department = 4
    }
}
