/*
 * Lists benefit collection views; Description attributes supply display labels where they differ
 * from the member name.
 */
using System.ComponentModel;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Benefits
{
    public enum HSBenefitCollectionType
    {
        All = 0,
        [Description("My Favorites")]
        Favorites = 1,
        Produce = 2,
        /// <summary>
        /// Popular is shown to users as Trending.
        /// </summary>
        [Description("Trending")]
        Popular = 3,
        Department = 4,
    }
}
