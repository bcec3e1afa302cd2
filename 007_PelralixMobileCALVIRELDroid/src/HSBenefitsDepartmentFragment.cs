/*
 * Shows the offers for one department. The department name travels in the argument bundle under
 * the "department" key. When the base fragment asks for its list, this class tracks the view,
 * narrows the benefit collection to the department type and that name, and returns what the
 * collection yields, with no header.
 */
using System.Collections.Generic;
using Android.OS;
using Pelralix.Mobile.CALVIREL.Services;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    public class HSBenefitsDepartmentFragment : HSBenefitsBaseFragment
	{
        private readonly string _departmentName;

		public static HSBenefitsDepartmentFragment NewInstance(string departmentName)
		{
			var fragment = new HSBenefitsDepartmentFragment { Arguments = new Bundle() };
			fragment.Arguments.PutString("department", departmentName);

			return fragment;
		}

		public override IReadOnlyList<Benefit> PrepareHSBenefits()
		{
            var dept = Arguments.GetString("department");
            AppTrackingService.Track(TrackingEvent.OffersViewDepartmentOffers, AdditionalProperty.Department, dept);
            // Both filters are set before each read because other tabs change the same
            // collection's type filter.
            HSBenefitCollection.SetTypeFilter(HSBenefitCollectionType.Department);
            HSBenefitCollection.SetDepartmentFilter(dept);
			return HSBenefitCollection.GetHSBenefits();
		}

        public override int GetLayout() => Resource.Layout.fragment_hsbenefits_departmental;

        public override HSBenefitCollectionType GetOfferCollectionType() => HSBenefitCollectionType.Department;

        public override bool HasHeader() => false;

        public override int HeaderLayout => 0;
    }
}
