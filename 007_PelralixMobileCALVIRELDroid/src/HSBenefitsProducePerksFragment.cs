/*
 * Produce perks tab: tracks a produce view, sets the collection's type filter to produce and
 * returns the filtered benefits. It reuses the departmental list layout and, unlike the popular
 * and department tabs, returns true from HasHeader and names the produce-perks header layout.
 */
using System.Collections.Generic;
using Android.OS;
using Pelralix.Mobile.CALVIREL.Services;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    public class HSBenefitsProducePerksFragment : HSBenefitsBaseFragment
    {
        public static HSBenefitsProducePerksFragment NewInstance() => 
            new HSBenefitsProducePerksFragment { Arguments = new Bundle() };

        public override IReadOnlyList<Benefit> PrepareHSBenefits()
        {
            AppTrackingService.Track(TrackingEvent.OffersViewProducePerks);

            HSBenefitCollection.SetTypeFilter(HSBenefitCollectionType.Produce);
            return HSBenefitCollection.GetHSBenefits();
        }

        public override int GetLayout() => Resource.Layout.fragment_hsbenefits_departmental;

        public override HSBenefitCollectionType GetOfferCollectionType() => HSBenefitCollectionType.Produce;

        public override bool HasHeader() => true;

        public override int HeaderLayout => Resource.Layout.fragment_hsbenefits_departmental_header_producePerks;
    }
}
