/*
 * Shows every benefit with department headers. PrepareHSBenefits records a tracking event and
 * switches the shared HSBenefitCollection filter to All. It then sets IsFirst on the first benefit
 * of each consecutive run that shares a department name. The base class reads these overrides when
 * it builds the adapter.
 */
using System.Collections.Generic;
using Android.OS;
using Pelralix.Mobile.CALVIREL.Services;
using AppTrackingService = Pelralix.Mobile.CALVIREL.Services.AppTrackingService;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    public class HSBenefitsAllFragment : HSBenefitsBaseFragment
    {
        public static HSBenefitsAllFragment NewInstance()
        {
            var fragment = new HSBenefitsAllFragment
            {
                Arguments = new Bundle()
            };
            return fragment;
        }

        public override IReadOnlyList<Benefit> PrepareHSBenefits()
        {
            AppTrackingService.Track(TrackingEvent.OffersViewAllOffers);
            HSBenefitCollection.SetTypeFilter(HSBenefitCollectionType.All);
            // Starting from an empty name flags the first benefit unless its own department name
            // is empty. For example, departments A, A, B give IsFirst values of true, false, true.
            var currentDept = string.Empty;
            var hsBenefits = HSBenefitCollection.GetHSBenefits();
            foreach (var hsBenefit in hsBenefits)
            {
                if (hsBenefit.DepartmentName != currentDept)
                {
                    hsBenefit.IsFirst = true;
                    currentDept = hsBenefit.DepartmentName;
                }
                else
                {
                    hsBenefit.IsFirst = false;
                }
            }
            return hsBenefits;
        }

        public override int GetLayout()
        {
            return Resource.Layout.CALVIRELOffersAllLayout;
        }

        public override bool HasHeader()
        {
            return false;
        }

        public override HSBenefitCollectionType GetOfferCollectionType()
        {
            return HSBenefitCollectionType.Department;
        }

        /// <summary>
        /// Zero means no header layout, which matches HasHeader returning false.
        /// </summary>
        public override int HeaderLayout => 0;

        public override bool ShowDepartmentHeader => true;
    }
}
