/*
 * Keeps one process-wide cache of benefits and the department tabs built from it, all in static
 * state. LoadHsBenefitsAsync posts the current location to the server and passes the result to
 * UpdateBenefits. UpdateBenefits stores the list, sets display fields through PrepareHsBenefits,
 * then rebuilds Departments through UpdateCollection. Each Set*Filter call replaces the shared
 * Filter and rebuilds Departments. GetHsBenefits reads the cache through a filter, and
 * UpdateCollection calls it for the special tabs, so it must see the same Filter.
 */
using Microsoft.Extensions.DependencyInjection;
using Pelralix.Mobile.CALVIREL.Standard.Models.RequestModel;
using Pelralix.Mobile.CALVIREL.Standard.Models.ResponseModel;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Benefits
{
    public static class HsBenefitCollection
    {
        #region Private variables
        /// <summary>
        /// Null until the first UpdateBenefits call; Count and the lookups treat null as an empty
        /// collection.
        /// </summary>
        private static IReadOnlyList<HsBenefit>? _benefits = null;
        #endregion

        #region Events
        public static event EventHandler<HsBenefitCollectionUpdatedEventArgs>? Updated;
        #endregion

        #region Public properties
        public static int Count => _benefits?.Count ?? 0;
        public static List<HsBenefitCollectionDepartment>? Departments { get; private set; }
        public static HSBenefitCollectionFilter Filter { get; private set; } = new(null, null, HSBenefitCollectionType.All);
        public static bool IsLoaded { get; private set; } = false;
        #endregion

        #region Constructors
        public static void Init() {}
        #endregion

        #region Public functions
        /// <summary>
        /// Returns Departments without a leading unnamed entry. If there are five departments and
        /// the first has a null Name, the result is an ArraySegment over the last four, starting at
        /// index 1.
        /// </summary>
        public static IReadOnlyList<HsBenefitCollectionDepartment> GetDepartmentsWithNames()
        {
            if ((Departments?.Count ?? 0) == 0)
            {
                return Array.Empty<HsBenefitCollectionDepartment>();
            }

            return Departments?[0].Name != null ? Departments : new ArraySegment<HsBenefitCollectionDepartment>(Departments?.ToArray() ?? [], 1, (Departments?.Count - 1) ?? 0);
        }

        /// <summary>
        /// Computes HSBenefit properties used for display and UX purposes.
        /// </summary>
        /// <param name="offers"></param>
        /// <param name="showDepartmentNames"></param>
        public static void PrepareHsBenefits(IEnumerable<HsBenefit>? offers, bool showDepartmentNames = false)
        {
            if (offers is null)
            {
                return;
            }

            // Holds the lower-cased, trimmed name of the current run, so IsFirst marks only the
            // first benefit of each consecutive department run.
            var departmentName = string.Empty;

            foreach (var benefit in offers)
            {
                benefit.IsFirst = false;

                // The comparison ignores case and surrounding spaces, so "Dairy" followed by
                // "dairy " counts as one run. A blank name leaves the run unchanged, so "Dairy",
                // "", "Dairy" marks only the first benefit. Groups are found only when the input
                // is already ordered by department.
                if (!string.IsNullOrWhiteSpace(benefit.DepartmentName) && benefit.DepartmentName.ToLower().Trim() != departmentName)
                {
                    benefit.IsFirst = true;
                    departmentName = benefit.DepartmentName.ToLower().Trim();
                }
                
                benefit.IsLocked = benefit.UnlockRequired && !benefit.IsUnlocked;
                benefit.ImageSource = benefit.IsLocked ? "lock" : "unlock";
                // With showDepartmentNames false, as in UpdateBenefits, every display name is
                // empty.
                benefit.DepartmentNameDisplay = benefit.IsFirst & showDepartmentNames ? benefit.DepartmentName : string.Empty;
                benefit.LockedOfferMessage = benefit.GetUnlockText();
            }
        }

        public static HsBenefit? GetHsBenefitByBenefitId(long benefitId)
        {
            return _benefits?.FirstOrDefault(o => o.BenefitId == benefitId);
        }
        
        public static HsBenefit? GetHsBenefitByPromotionId(long promotionId)
        {
            return _benefits?.FirstOrDefault(o => o.PromotionId == promotionId);
        }

        /// <summary>
        /// Gets an array of offers.
        /// </summary>
        /// <returns>Array of offers that meet the given filter</returns>
        public static IReadOnlyList<HsBenefit> GetHsBenefits()
        {
            return GetHsBenefits(HsBenefitCollection.Filter);
        }

        /// <summary>
        /// Gets an array of offers.
        /// </summary>
        /// <returns>Array of offers that meet the given filter</returns>
        public static IReadOnlyList<HsBenefit> GetHsBenefits(HSBenefitCollectionFilter filter)
        {
            // Reads the field once into a local, so this call works on one list even if
            // UpdateBenefits replaces the field meanwhile.
            var hsBenefits = _benefits;

            if (hsBenefits == null)
            {
                return new List<HsBenefit>();
            }

            // Fast path: with no type or merchant restriction, the department is ignored.
            // Unlock-required benefits come first, then tile offers, then DepartmentOrder
            // ascending, then PopularOrder descending. int.Parse throws FormatException on a
            // non-numeric order string.
            if (filter.Type == HSBenefitCollectionType.All && filter.Merchant == null)
            {
                return hsBenefits.OrderByDescending(o => (o.UnlockRequired)).ThenByDescending(o => (o.IsTileOffer)).ThenBy(o => int.Parse(o.DepartmentOrder)).ThenByDescending(o => int.Parse(o.PopularOrder)).ToArray();
            }

            // Both an empty department and the literal "All" mean no department restriction.
            if (!string.IsNullOrEmpty(filter.Department) && filter.Department != "All")
            {
                hsBenefits = hsBenefits.Where(o => o.DepartmentName == filter.Department).ToList();
            }

            if (!string.IsNullOrEmpty(filter.Merchant))
            {
                hsBenefits = hsBenefits.Where(o =>
                    IsHsBenefitAvailableAtMerchant(o, filter)).ToList();
            }

            // Department, Popular and Produce sort by popularity without grouping by department.
            // Favorites keeps only benefits whose IsFavorite is "Y", and Produce keeps only
            // benefits with HasFreshProducePerks.
            switch (filter.Type)
            {
                case HSBenefitCollectionType.Department:
                    return hsBenefits.OrderByDescending(o => (o.UnlockRequired)).ThenByDescending(o => (o.IsTileOffer)).ThenByDescending(o => int.Parse(o.PopularOrder)).ToArray();

                case HSBenefitCollectionType.Favorites:
                    return hsBenefits.Where(o => o.GetIsFavorite()).OrderByDescending(o => (o.UnlockRequired)).ThenByDescending(o => (o.IsTileOffer)).ThenByDescending(o => int.Parse(o.PopularOrder)).ToArray();

                case HSBenefitCollectionType.Popular:
                    return hsBenefits.OrderByDescending(o => (o.UnlockRequired)).ThenByDescending(o => (o.IsTileOffer)).ThenByDescending(o => int.Parse(o.PopularOrder)).ToArray();

                case HSBenefitCollectionType.Produce:
                    return hsBenefits.Where(o => o.HasFreshProducePerks).OrderByDescending(o => (o.UnlockRequired)).ThenByDescending(o => (o.IsTileOffer)).ThenByDescending(o => int.Parse(o.PopularOrder)).ToArray();
            }

            // Reached by type All when a merchant is set: the benefits are already restricted,
            // then sorted the same way as the fast path.
            return hsBenefits.OrderByDescending(o => (o.UnlockRequired)).ThenByDescending(o => (o.IsTileOffer)).ThenBy(o => int.Parse(o.DepartmentOrder)).ThenByDescending(o => int.Parse(o.PopularOrder)).ToArray();
        }

        public static HsBenefit? GetUnderlyingHsBenefit(HsBenefit offer)
        {
            var hsBenefits = _benefits;

            // Returns null when nothing has been loaded yet or the loaded list is empty.
            if (hsBenefits == null || hsBenefits.Any() == false)
            {
                return null;
            }

            // If the offer is unlockable, we compare the PromotionId, otherwise, we compare the BenefitId.
            if (offer.UnlockRequired)
            {
                return hsBenefits.FirstOrDefault(x => x.PromotionId == offer.PromotionId);
            }
            else
            {
                return hsBenefits.FirstOrDefault(x => x.BenefitId == offer.BenefitId);
            }
        }

        /// <summary>
        /// Each setter rebuilds Departments right away, so the tabs always match the new Filter.
        /// </summary>
        public static void SetDepartmentFilter(string department)
        {
            Filter = Filter.WithDepartment(department);
            UpdateCollection();
        }

        public static void SetMerchantFilter(string merchant)
        {
            Filter = Filter.WithMerchant(merchant);
            UpdateCollection();
        }

        public static void SetTypeFilter(HSBenefitCollectionType type)
        {
            Filter = Filter.WithType(type);
            UpdateCollection();
        }

        public static void SetFilter(HSBenefitCollectionFilter filter)
        {
            Filter = filter;
            UpdateCollection();
        }

        /// <summary>
        /// A null input stores an empty list, so the collection counts as loaded even when the
        /// server sent no benefits.
        /// </summary>
        public static void UpdateBenefits(IEnumerable<HsBenefit>? benefits)
        {
            if (benefits != null)
            {
                _benefits = benefits?.ToArray();
            }
            else
            {
                _benefits = new List<HsBenefit>();
            }
            
            PrepareHsBenefits(_benefits);
            UpdateCollection();
            // Set last, so IsLoaded turns true only after the display fields and Departments are
            // built.
            IsLoaded = _benefits != null;
        }

        /// <summary>
        /// This gets our hs benefits asynchronously.  this is used to get offers that have either been unlocked or don't need to be unlocked.
        /// </summary>
        public static async Task<bool> LoadHsBenefitsAsync(IApiManager apiManager)
        {
            // The path is appended directly to BaseUrl. With no settings, the URL is just the
            // relative path.
            var url = $"{AppSettingsManager.Settings?.BaseUrl ?? string.Empty}benefit/hsbenefits";
            // Awaited before the try block, so an exception from the location lookup reaches the
            // caller instead of being logged.
            var location = await LocationManager.GetCurrentLocationAsync();

            try
            {
                var request = new HSBenefitRequestModel()
                {
                    Latitude = location?.Latitude ?? 0,
                    Longitude = location?.Longitude ?? 0,
                    Zip = await LocationManager.GetCurrentZipCodeAsync()
                };

                var wrapper = await apiManager.PostAsync<BenefitWrapper>(request, url);

                if (wrapper == null)
                {
                    // A null response returns false and leaves the cached benefits as they were.
                    return false;
                }

                UpdateBenefits(wrapper?.Benefits);

                return true;
            }
            catch (Exception exception)
            {
                // Failures are logged only when the crash-reporting service can be resolved.
                // Either way the method returns false.
                BaseMauiProgram.Services?.GetService<IFirebaseCrashlyticsService>()?.Log(exception);
            }

            return false;
        }
        #endregion

        #region Private functions
        /// <summary>
        /// True when the benefit lists no banners or no merchant is set. Otherwise it checks
        /// BannerList, as a substring, against the merchant of the collection's current Filter.
        /// </summary>
        private static bool IsHsBenefitAvailableAtMerchant(HsBenefit benefit, HSBenefitCollectionFilter filter)
        {
            if (string.IsNullOrEmpty(benefit.BannerList) || Filter.Merchant == null)
            {
                return true;
            }
            return benefit.BannerList.Contains(Filter.Merchant);
        }

        private static void UpdateCollection()
        {
            // Groups on the parsed DepartmentOrder, not the name, and orders tabs by that number
            // ascending. A non-numeric DepartmentOrder throws here.
            var departments = _benefits?.GroupBy(x => int.Parse(x.DepartmentOrder)).OrderBy(x => x.Key).Select(CreateDepartment);
            var departmentsWithOffers = departments?.Where(t => t.Count > 0).ToList();

            // Departments stays as it was when no benefits are loaded.
            if (departmentsWithOffers is not null)
            {
                Departments = departmentsWithOffers;

                // Insert special departments.
                Departments.Insert(0, new(AppResources.Tab_Title_ProducePerks, GetHsBenefits(new HSBenefitCollectionFilter(Filter.Department, Filter.Merchant, HSBenefitCollectionType.Produce))));
                // Each Insert goes to index 0, so the final order is All, Popular, Favorites,
                // Produce, then the real departments.
                Departments.Insert(0, new(AppResources.Tab_Title_Favorites, GetHsBenefits(new HSBenefitCollectionFilter(Filter.Department, Filter.Merchant, HSBenefitCollectionType.Favorites))));
                Departments.Insert(0, new(AppResources.Tab_Title_Popular, GetHsBenefits(new HSBenefitCollectionFilter(Filter.Department, Filter.Merchant, HSBenefitCollectionType.Popular))));
                // The "All" tab uses the Department type, so it follows the current department and
                // merchant and is sorted by popularity.
                Departments.Insert(0, new(HSBenefitCollectionType.All.ToString(), GetHsBenefits(new HSBenefitCollectionFilter(Filter.Department, Filter.Merchant, HSBenefitCollectionType.Department))));
            }
        }

        private static HsBenefitCollectionDepartment CreateDepartment(IGrouping<int, HsBenefit> hsBenefits)
        {
            // Takes the name before merchant filtering, so a department whose benefits all fail
            // the merchant check keeps its name but has no items.
            var sortedArray = hsBenefits.OrderByDescending(o => (o.UnlockRequired)).ThenByDescending(o => (o.IsTileOffer)).ThenByDescending(o => int.Parse(o.PopularOrder)).ToArray();
            var departmentName = sortedArray.FirstOrDefault()?.DepartmentName;

            if (Filter.Merchant != null)
            {
                sortedArray = sortedArray.Where(o =>
                    IsHsBenefitAvailableAtMerchant(o, Filter)).ToArray();
            }

            // A group is never empty, so the name is null only when the first benefit has a null
            // DepartmentName. That group becomes an unnamed empty department.
            return departmentName is null ? new(string.Empty, Array.Empty<HsBenefit>()) : new(departmentName, sortedArray);
        }
        #endregion
    }
}
