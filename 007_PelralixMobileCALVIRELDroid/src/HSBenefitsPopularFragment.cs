/*
 * Trending tab: tracks a trending view, sets the collection's type filter to popular and returns
 * what the collection then yields. It reuses the departmental list layout and returns false from
 * HasHeader, with 0 as its header layout.
 */
using System.Collections.Generic;
using Android.OS;
using Pelralix.Mobile.CALVIREL.Services;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    public class HSBenefitsPopularFragment : HSBenefitsBaseFragment
    {
        public static HSBenefitsPopularFragment NewInstance() => new HSBenefitsPopularFragment { Arguments = new Bundle() };
        
        public override IReadOnlyList<Benefit> PrepareHSBenefits()
        {
            AppTrackingService.Track(TrackingEvent.OffersViewTrending);
            HSBenefitCollection.SetTypeFilter(HSBenefitCollectionType.Popular);
            return HSBenefitCollection.GetHSBenefits();
        }

        public override int GetLayout() => Resource.Layout.fragment_hsbenefits_departmental;

        public override HSBenefitCollectionType GetOfferCollectionType() => HSBenefitCollectionType.Popular;

        public override bool HasHeader() => false;

        public override int HeaderLayout => 0;
    }
}
