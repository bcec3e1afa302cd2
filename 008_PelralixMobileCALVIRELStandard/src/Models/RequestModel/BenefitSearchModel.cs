/*
 * Holds the filter values for a benefit search request as settable properties. Each property keeps
 * its value in a private field and writes it through the inherited SetProperty rather than
 * assigning it directly. The identifiers that a search may omit are nullable and start as null.
 * BannerFilter, BannerId, the coordinates and the two flags are value types that start at zero or
 * false, so an unset one looks the same as an explicit zero. The text filters Zip, ProductSearch
 * and UpcPlu start as null.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.RequestModel
{
    public class BenefitSearchModel : BaseModel
    {
        private decimal bannerFilter;
        public decimal BannerFilter
        {
            get { return bannerFilter; }
            set { SetProperty(ref bannerFilter, value); }
        }

        private decimal bannerId;
        public decimal BannerId
        {
            get { return bannerId; }
            set { SetProperty(ref bannerId, value); }
        }

        /// <summary>
        /// BenefitId is a nullable long, unlike the other identifiers here, which are decimal, so
        /// its value must fit the 64-bit integer range.
        /// </summary>
        private long? benefitId;
        public long? BenefitId
        {
            get { return benefitId; }
            set { SetProperty(ref benefitId, value); }
        }

        private decimal? departmentId;
        public decimal? DepartmentId
        {
            get { return departmentId; }
            set { SetProperty(ref departmentId, value); }
        }

        /// <summary>
        /// Latitude and Longitude both start at 0.0, which is a valid coordinate pair, so an unset
        /// location cannot be told apart from a real point at those coordinates.
        /// </summary>
        private double latitude;
        public double Latitude
        {
            get { return latitude; }
            set { SetProperty(ref latitude, value); }
        }

        private double longitude;
        public double Longitude
        {
            get { return longitude; }
            set { SetProperty(ref longitude, value); }
        }

        private string zip;
        public string Zip
        {
            get { return zip; }
            set { SetProperty(ref zip, value); }
        }

        private decimal? promotionId;
        public decimal? PromotionId
        {
            get { return promotionId; }
            set { SetProperty(ref promotionId, value); }
        }

        private decimal? myPlaceCategoryId;
        public decimal? MyPlaceCategoryId
        {
            get { return myPlaceCategoryId; }
            set { SetProperty(ref myPlaceCategoryId, value); }
        }

        private decimal? myPlaceSubCategoryId;
        public decimal? MyPlaceSubCategoryId
        {
            get { return myPlaceSubCategoryId; }
            set { SetProperty(ref myPlaceSubCategoryId, value); }
        }

        private decimal? productId;
        public decimal? ProductId
        {
            get { return productId; }
            set { SetProperty(ref productId, value); }
        }
        private string productSearch;
        public string ProductSearch
        {
            get { return productSearch; }
            set { SetProperty(ref productSearch, value); }
        }

        private string upcPlu;
        public string UpcPlu
        {
            get { return upcPlu; }
            set { SetProperty(ref upcPlu, value); }
        }

        /// <summary>
        /// Both booleans stay false until a caller sets them.
        /// </summary>
        private bool includeBenefitDetails;

        public bool IncludeBenefitDetails
        {
            get { return includeBenefitDetails; }
            set { SetProperty(ref includeBenefitDetails, value); }
        }

        private bool getCatalogItemsOnly;

        public bool GetCatalogItemsOnly
        {
            get { return getCatalogItemsOnly; }
            set { SetProperty(ref getCatalogItemsOnly, value); }
        }
    }
}
