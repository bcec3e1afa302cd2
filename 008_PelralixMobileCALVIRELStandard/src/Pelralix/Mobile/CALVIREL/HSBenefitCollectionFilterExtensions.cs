/*
 * Builds changed copies of a benefit collection filter, each with one setting replaced, and
 * returns a new filter rather than changing the one passed in.
 */
using System;
using Pelralix.Mobile.CALVIREL.Standard;
using Pelralix.Mobile.CALVIREL.Standard.Core;
using Pelralix.Mobile.CALVIREL.Standard.Models.BenefitCollections;

namespace Pelralix.Mobile.CALVIREL
{
    public static class HSBenefitCollectionFilterExtensions
    {
        public static HSBenefitCollectionFilter WithDepartment(this HSBenefitCollectionFilter filter, string department)
        {
            // Setting a department also switches the type to Department, whatever type the filter
            // had before.
            return new HSBenefitCollectionFilter(department, filter.Merchant, HSBenefitCollectionType.Department);
        }

        public static HSBenefitCollectionFilter WithMerchant(this HSBenefitCollectionFilter filter, string merchant)
        {
            return new HSBenefitCollectionFilter(filter.Department, merchant, filter.Type);
        }

        public static HSBenefitCollectionFilter WithType(this HSBenefitCollectionFilter filter, HSBenefitCollectionType type)
        {
            // The department is cleared to null, so an earlier department does not carry over to
            // the new type.
            return new HSBenefitCollectionFilter(null, filter.Merchant, type);
        }
    }
}
