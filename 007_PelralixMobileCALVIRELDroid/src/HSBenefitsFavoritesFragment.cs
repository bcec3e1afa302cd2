/*
 * Lists the user's favorite offers. PrepareHSBenefits sets the collection's type filter to
 * favorites, reads the result and records whether it was empty. HasHeader reports that flag, so
 * the no-results header layout is requested only for an empty list. Becoming visible and
 * refreshing both reload.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Pelralix.Mobile.CALVIREL.Droid;
using Pelralix.Mobile.CALVIREL.Services;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    public class HSBenefitsFavoritesFragment : HSBenefitsBaseFragment
    {
        private bool _hasHeader;

        public static HSBenefitsFavoritesFragment NewInstance() => new HSBenefitsFavoritesFragment { Arguments = new Bundle() };

        public override IReadOnlyList<Benefit> PrepareHSBenefits()
        {
            AppTrackingService.Track(TrackingEvent.OffersViewFavorites);
            HSBenefitCollection.SetTypeFilter(HSBenefitCollectionType.Favorites);

            var results = HSBenefitCollection.GetHSBenefits();
            // This must be set before HasHeader is read; an empty list gives true, a non-empty
            // list false.
            _hasHeader = !results.Any();

            return results;
        }

        public override int GetLayout() => Resource.Layout.fragment_hsbenefits_departmental;

        public override HSBenefitCollectionType GetOfferCollectionType() => HSBenefitCollectionType.Favorites;

        public override bool HasHeader() => _hasHeader;

        public override int HeaderLayout => Resource.Layout.fragment_hsbenefits_favorites_noresults;

        /// <summary>
        /// Ignores shouldReload and passes true, so the list is reloaded on every call.
        /// </summary>
        public override async Task BecameVisible(bool shouldReload = false)
        {
            await base.BecameVisible(true);
        }

        /// <summary>
        /// The intent is not used; a refresh is the same reload as becoming visible.
        /// </summary>
        public override async Task Refresh(Intent intent)
        {
            await base.BecameVisible(true);
        }
    }
}
