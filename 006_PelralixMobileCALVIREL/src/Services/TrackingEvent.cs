/*
 * Defines the fixed set of analytics events as a closed class in place of an enum: the constructor
 * is private, so the static readonly instances below are the only values. Each instance pairs a
 * numeric activity code with display text. AppTrackingService sends the text as the event name and
 * sends the code, as a string, under the ActivityId property. Equals is not overridden, so
 * equality is by reference, which works because each instance is created once at type
 * initialization.
 */
namespace Pelralix.Mobile.CALVIREL.Services
{
    public sealed class TrackingEvent
    {
        /// <summary>
        /// Display text returned by ToString and used verbatim as the analytics event name, so
        /// editing it, even swapping an en dash for a hyphen, makes the event report under a
        /// different name.
        /// </summary>
        private readonly string name;
        /// <summary>
        /// Numeric activity code, exposed only as a string through ActivityId.
        /// </summary>
        private readonly int value;

        /// <summary>
        /// Takes the code first and the name second, the reverse of the field order. It is private,
        /// so no instances can be made outside this class.
        /// </summary>
        private TrackingEvent(int value, string name)
        {
            this.name = name;
            this.value = value;
        }

        /// <summary>
        /// Overridden so that string conversion yields the display name, which Track passes to
        /// Analytics.TrackEvent.
        /// </summary>
        public override string ToString()
        {
            return this.name;
        }

        /// <summary>
        /// Formats the code as a decimal string; for example, StartSession gives "900" and
        /// OffersViewTab gives "901".
        /// </summary>
        public string ActivityId()
        {
            return this.value.ToString();
        }

        /// <summary>
        /// Codes are written out per instance rather than assigned by position, so reordering or
        /// inserting fields leaves every reported code unchanged.
        /// </summary>
        public static readonly TrackingEvent BenefitsViewTab = new TrackingEvent(940, "Benefits – View Tab");
        public static readonly TrackingEvent StartSession = new TrackingEvent(900, "Start Session");
        public static readonly TrackingEvent OffersViewTab = new TrackingEvent(901, "Offers – View Home");
        public static readonly TrackingEvent OffersViewAllOffers = new TrackingEvent(902, "Offers – View All Offers");
        public static readonly TrackingEvent OffersViewTrending = new TrackingEvent(903, "Offers – View Trending 10");
        public static readonly TrackingEvent OffersViewFavorites = new TrackingEvent(904, "Offers – View My Favorites");
        public static readonly TrackingEvent OffersViewProducePerks = new TrackingEvent(905, "Offers – View Produce Perks");
        /// <summary>
        /// Code 944 is also used by AccountBenefits below, so filtering by ActivityId alone groups
        /// both events together.
        /// </summary>
        public static readonly TrackingEvent OffersViewDepartmentOffers = new TrackingEvent(944, "Offers – View Department Offer");
        public static readonly TrackingEvent OffersFavoriteOffer = new TrackingEvent(907, "Offers – Favorite Offer");
        public static readonly TrackingEvent OffersHideOffer = new TrackingEvent(908, "Offers – Hide Offer");
        public static readonly TrackingEvent OffersUnlockOffer = new TrackingEvent(945, "Offers – Unlock Offer");
        public static readonly TrackingEvent OffersViewOfferDetails = new TrackingEvent(909, "Offers – View Offer Details");
        public static readonly TrackingEvent OffersDetailProductView = new TrackingEvent(946, "Offer Details – Product View");
        public static readonly TrackingEvent OffersUseMyLocation = new TrackingEvent(910, "Offers – Use My Location");
        public static readonly TrackingEvent OffersSearchLocation = new TrackingEvent(911, "Offers – Search Location");
        /// <summary>
        /// These two names use a plain hyphen and field-style wording instead of the en dash
        /// pattern above, and they are sent exactly as written.
        /// </summary>
        public static readonly TrackingEvent OfferUnlockConfirm = new TrackingEvent(948, "OffersUnlockOffer - OfferUnlockConfirm");
        public static readonly TrackingEvent OfferUnlockCancel = new TrackingEvent(949, "OffersUnlockOffer - OfferUnlockCancel");
        public static readonly TrackingEvent OTCBenefitsSearchBar = new TrackingEvent(929, "OTC Benefits – Search bar");
        public static readonly TrackingEvent OTCBenefitsViewScanner = new TrackingEvent(926, "OTC Benefits – View Scanner");
        public static readonly TrackingEvent OTCBenefitsShopJalvaviacom = new TrackingEvent(927, "OTC Benefits – Shop Jalvavia.com");
        public static readonly TrackingEvent OTCBenefitsCategoriesdropdown = new TrackingEvent(928, "OTC Benefits – Categories drop down");
        public static readonly TrackingEvent OTCBenefitsUseMyLocation = new TrackingEvent(941, "OTC Benefits – Use my Location");
        public static readonly TrackingEvent OTCBenefitsSearchLocation = new TrackingEvent(942, "OTC Benefits – Search Location");
        public static readonly TrackingEvent OTCBenefitsChooseBanner = new TrackingEvent(943, "OTC Benefits – Choose Banner");
        public static readonly TrackingEvent AccountViewProgram = new TrackingEvent(913, "Account – View Program");
        public static readonly TrackingEvent AccountViewRewardDetails = new TrackingEvent(947, "Account – View Reward Details");
        public static readonly TrackingEvent AccountBenefits = new TrackingEvent(944, "Account – Benefits");
        public static readonly TrackingEvent AccountProfile = new TrackingEvent(914, "Account – Profile");
        public static readonly TrackingEvent AccountPassword = new TrackingEvent(915, "Account – Password");
        public static readonly TrackingEvent AccountSettings = new TrackingEvent(916, "Account – Settings");
        public static readonly TrackingEvent AccountTransactionHistory = new TrackingEvent(939, "Account – Transaction History");
        public static readonly TrackingEvent AccountTermsofService = new TrackingEvent(917, "Account – Terms of Service");
        public static readonly TrackingEvent AccountPrivacyPolicy = new TrackingEvent(918, "Account – Privacy Policy");
        public static readonly TrackingEvent RedeemViewCard = new TrackingEvent(919, "Redeem – View Card");
        public static readonly TrackingEvent RedeemContactUs = new TrackingEvent(920, "Redeem – Contact Us");
        public static readonly TrackingEvent RedeemReadtheFAQs = new TrackingEvent(921, "Redeem – Read the FAQs");
        public static readonly TrackingEvent StoreLocatorViewMap = new TrackingEvent(922, "Store Locator – View Map");
        public static readonly TrackingEvent StoreLocatorUseMyLocation = new TrackingEvent(923, "Store Locator – Use My Location");
        public static readonly TrackingEvent StoreLocatorSearchLocation = new TrackingEvent(924, "Store Locator – Search Location");
        public static readonly TrackingEvent StoreLocatorGetDirections = new TrackingEvent(925, "Store Locator – Get Directions");
        /// <summary>
        /// ScannerView, ManualScanner and OTCBenefitsViewScanner all report code 926, so analytics
        /// tells them apart only by event name.
        /// </summary>
        public static readonly TrackingEvent ScannerView = new TrackingEvent(926, "Scanner – View Scanner");
        public static readonly TrackingEvent ManualScanner = new TrackingEvent(926, "ScannerView - ManualScanner");
        public static readonly TrackingEvent MyAccountPrivacyPolicy = new TrackingEvent(927, "MyAccountPrivacyPolicy - View MyAccountPrivacyPolicy");
        public static readonly TrackingEvent FeedbackContactUs = new TrackingEvent(928, "Feedback – Contact Us");
    }
}
