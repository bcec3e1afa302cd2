/*
 * Keeps an app-wide, in-memory cache of Highlight Savings benefits and serves filtered, sorted
 * views of it, alongside the response types that benefit data is deserialized into.
 * LoadHSBenefitsAsync or UpdateBenefits fills the static cache, then OnUpdated may regroup it into
 * Departments and raises Updated, so listeners can call GetHSBenefits with the current Filter.
 * Filter is an immutable value object; each Set* method swaps in a new filter and raises Updated,
 * and only a merchant change or a forced load regroups departments. Extension methods on Benefit
 * turn raw fields such as the Y/N favorite flag, banner list, end date and unlock count into
 * display text.
 */
using Newtonsoft.Json;
using Pelralix.DataAccess.Common;
using Pelralix.Mobile.CALVIREL.Models;
using Pelralix.Mobile.CALVIREL.Models.Benefit;
using Pelralix.Mobile.CALVIREL.Models.User;
using Pelralix.Mobile.CALVIREL.Resources;
using Pelralix.Mobile.CALVIREL.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Pelralix.Mobile.CALVIREL
{
    /// <summary>
    /// Barcode lookup result: the Benefit plus separate flags for whether an offer and a product
    /// exist.
    /// </summary>
    public class GetBenefitByBarcodeResponse : BaseResponse
    {
        public Benefit Benefit { get; set; }
        public bool OfferExists { get; set; }
        public bool ProductExists { get; set; }
    }

    /// <summary>
    /// Deserialized benefits page holding paging counts, summary text, departments and the benefit
    /// list, each mapped through Newtonsoft.Json.
    /// </summary>
    public sealed class GetBenefitsResponse : BaseResponse
    {
        [JsonProperty]
        public decimal AvailableAmount { get; set; }

        [JsonProperty]
        public string SummaryMessage { get; set; }

        [JsonProperty]
        public string ExternalLink { get; set; }

        [JsonProperty]
        public string PromotionName { get; set; }

        [JsonProperty]
        public string ExpirationDate { get; set; }

        [JsonProperty]
        public string AvailableAt { get; set; }

        [JsonProperty]
        public string ExpiryAmount { get; set; }

        [JsonProperty]
        public List<Benefit> Benefits { get; set; }

        [JsonProperty]
        public List<Department> Departments { get; set; }

        [JsonProperty]
        public int TotalRows { get; set; }

        [JsonProperty]
        public int PageNumber { get; set; }

        [JsonProperty]
        public int TotalPages { get; set; }

        [JsonProperty]
        public int TotalAmount { get; set; }

        [JsonProperty]
        public string ImageUrl { get; set; }

        /// <summary>
        /// Keeps this fixed color string when the payload omits the property, because
        /// Newtonsoft.Json leaves the initializer's value in place for missing members.
        /// </summary>
        [JsonProperty]
        public string BackgroundColor { get; set; } = "#1cFFFFFF";
    }

    public sealed class GetHSBenefitsByBarcodeResponse : BaseResponse
    {
        public Benefit Benefit { get; set; }
        public bool BenefitExists { get; set; }
        public bool ProductExists { get; set; }
    }

    internal sealed class GetHSBenefitsResponse : BaseResponse
    {
        public Benefit[] Benefits { get; set; }
    }

    /// <summary>
    /// DepartmentsChanged is true whenever the Departments groups were rebuilt; IsReload is true
    /// only when a load or update was called with forceReload.
    /// </summary>
    public class HSBenefitCollectionUpdatedEventArgs
    {
        public HSBenefitCollectionUpdatedEventArgs(bool departmentsChanged, bool isReload)
        {
            DepartmentsChanged = departmentsChanged;
            IsReload = isReload;
        }

        public bool DepartmentsChanged { get; }
        public bool IsReload { get; }
    }

    /// <summary>
    /// Static store shared by all callers: _benefits holds the last loaded array, Departments its
    /// grouped form, and Filter the view that the parameterless GetHSBenefits applies.
    /// </summary>
    public static class HSBenefitCollection
    {
        /// <summary>
        /// Null until a load or update supplies a non-null sequence; while null, Count is 0, the
        /// lookups return null and GetHSBenefits returns an empty list.
        /// </summary>
        static IReadOnlyList<Benefit> _benefits = null;
        public static event EventHandler<HSBenefitCollectionUpdatedEventArgs> Updated;

        public static int Count => _benefits == null ? 0 : _benefits.Count;

        /// <summary>
        /// Assigned only in OnUpdated when departments are regrouped, ordered by numeric
        /// DepartmentOrder; null before the first regroup or when nothing is loaded.
        /// </summary>
        public static IReadOnlyList<HSBenefitCollectionDepartment> Departments { get; private set; }

        /// <summary>
        /// Flag to determine if loaded.
        /// </summary>
        public static bool IsLoaded { get; private set; }

        /// <summary>
        /// Starts with no department, no merchant and type All, which takes the fast path in
        /// GetHSBenefits.
        /// </summary>
        public static HSBenefitCollectionFilter Filter { get; private set; } = new HSBenefitCollectionFilter(null, null, HSBenefitCollectionType.All);

        public static void Init()
        {
        }

        /// <summary>
        /// The first group has a null name when its first benefit has no DepartmentName; only that
        /// group is dropped, by returning a segment from index 1. Example: groups [null, Dairy,
        /// Bakery] give [Dairy, Bakery]. Only index 0 is checked, so a null name further down is
        /// kept.
        /// </summary>
        public static IReadOnlyList<HSBenefitCollectionDepartment> GetDepartmentsWithNames()
        {
            if (Departments == null)
            {
                return Array.Empty<HSBenefitCollectionDepartment>();
            }
            else if (Departments?.Count == 0)
            {
                return Array.Empty<HSBenefitCollectionDepartment>();
            }
            else if (Departments[0].Name != null)
            {
                return Departments;
            }
            else
            {
                return new ArraySegment<HSBenefitCollectionDepartment>(Departments.ToArray(), 1, Departments.Count - 1);
            }
        }

        /// <summary>
        /// Prepares the given Highlight Savings offers for display by adding the IsFirst flag for elements that start a new group
        /// </summary>
        /// <param name="offers">Offers to prepare</param>
        public static void PrepareHSBenefits(IEnumerable<Benefit> offers)
        {
            // Starts as the empty string, so a first offer with an empty DepartmentName is not
            // flagged while a null name is. Example: departments A, A, B, A flag the first, third
            // and fourth offers, since only changes from the previous offer count.
            var currentDepartment = string.Empty;

            foreach (Benefit offer in offers)
            {
                // Resets every offer so a flag from an earlier ordering does not carry over.
                offer.IsFirst = false;

                if (offer.DepartmentName != currentDepartment)
                {
                    offer.IsFirst = true;
                    currentDepartment = offer.DepartmentName;
                }
            }
        }

        /// <summary>
        /// Get the matching Highlight Savings HSBenefit given the benefit id
        /// </summary>
        /// <param name="benefitId">Server id of the Highlight Savings HSBenefit</param>
        /// <returns></returns>
        public static Benefit GetHSBenefitByBenefitId(long benefitId)
        {
            // Linear scan of the cache; returns the first match, or null when nothing matches or
            // nothing is loaded.
            return _benefits?.FirstOrDefault(o => o.BenefitId == benefitId);
        }

        /// <summary>
        /// Get the matching Highlight Savings HSBenefit given the promotion id
        /// </summary>
        /// <param name="promotionId">Promotion id</param>
        /// <returns></returns>
        public static Benefit GetHSBenefitByPromotionId(long promotionId)
        {
            return _benefits?.FirstOrDefault(o => o.PromotionId == promotionId);
        }

        public static IReadOnlyList<Benefit> GetHSBenefits()
        {
            return GetHSBenefits(Filter);
        }

        /// <summary>
        /// Order of work: department filter, merchant filter, then a type-specific filter and sort;
        /// every branch builds a new list or array, so callers never get the cached array itself.
        /// </summary>
        public static IReadOnlyList<Benefit> GetHSBenefits(HSBenefitCollectionFilter filter)
        {
            IReadOnlyList<Benefit> benefits = _benefits;
            if (benefits == null)
            {
                benefits = new List<Benefit>();
                return benefits;
            }

            // Optimized path for no filter
            // [Equivalent to the full filter pass except without doing useless array re-creations, string splits, etc.]
            if (filter.Type == HSBenefitCollectionType.All && filter.Merchant == null)
            {
                // OrderByDescending on a bool puts true first, so within each department
                // unlock-required offers lead, then tile offers, then higher PopularOrder.
                // int.Parse throws if a DepartmentOrder is not an integer string.
                return benefits
                    .OrderBy(o => int.Parse(o.DepartmentOrder))
                    .ThenByDescending(o => o.UnlockRequired)
                    .ThenByDescending(o => o.IsTileOffer)
                    .ThenByDescending(o => o.PopularOrder)
                    .ToArray();
            }

            // Applied for every type in this path, not only Department, so a department left in
            // the filter also narrows the other views.
            if (filter.Department != null)
            {
                benefits = benefits.Where(o => o.DepartmentName == filter.Department).ToList();
            }

            if (filter.Merchant != null)
            {
                // Benefits with an empty banner list pass, so unrestricted offers show for every
                // merchant.
                benefits = benefits.Where(o => IsHSBenefitAvailableAtMerchant(o, filter)).ToList();
            }

            switch (filter.Type)
            {
                // Only sorts; narrowing to one department was done by the department filter above.
                case HSBenefitCollectionType.Department:
                    return benefits
                        .OrderByDescending(o => o.UnlockRequired)
                        .ThenByDescending(o => o.IsTileOffer)
                        .ThenByDescending(o => o.PopularOrder)
                        .ToArray();
                // Keeps only offers whose IsFavorite string is exactly Y.
                case HSBenefitCollectionType.Favorites:
                    return benefits
                        .Where(o => o.GetIsFavorite())
                        .OrderByDescending(o => o.UnlockRequired)
                        .ThenByDescending(o => o.IsTileOffer)
                        .ThenByDescending(o => o.PopularOrder)
                        .ToArray();
                // Same sort keys as the other views, except that PopularOrder outranks
                // IsTileOffer.
                case HSBenefitCollectionType.Popular:
                    return benefits
                        .OrderByDescending(o => o.UnlockRequired)
                        .ThenByDescending(o => o.PopularOrder)
                        .ThenByDescending(o => o.IsTileOffer)
                        .ToArray();

                // Keeps only offers with HasFreshProducePerks equal to true.
                case HSBenefitCollectionType.Produce:
                    return benefits
                        .Where(o => o.HasFreshProducePerks == true)
                        .OrderByDescending(o => o.UnlockRequired)
                        .ThenByDescending(o => o.IsTileOffer)
                        .ThenByDescending(o => o.PopularOrder)
                        .ToArray();

                // Reached by All when a merchant is set, and by any type not listed above;
                // department order leads the sort as in the fast path.
                default:  //All
                    return benefits
                        .OrderBy(o => int.Parse(o.DepartmentOrder))
                        .ThenByDescending(o => o.UnlockRequired)
                        .ThenByDescending(o => o.IsTileOffer)
                        .ThenByDescending(o => o.PopularOrder)
                        .ToArray();
            }
        }

        /// <summary>
        /// Return highlight savings benefit given offer
        /// </summary>
        /// <param name="offer">Offer</param>
        /// <returns></returns>
        public static Benefit GetUnderlyingHSBenefit(Benefit offer)
        {
            if (_benefits != null && _benefits.Any())
            {
                // Unlock-required offers are matched by PromotionId, others by BenefitId; an empty
                // or unloaded cache gives null.
                if (offer.UnlockRequired)
                {
                    return _benefits.FirstOrDefault(x => x.PromotionId == offer.PromotionId);
                }
                else
                {
                    return _benefits.FirstOrDefault(x => x.BenefitId == offer.BenefitId);
                }
            }
            return null;
        }

        public static void SetDepartmentFilter(string department)
        {
            // WithDepartment also switches the type to Department; departments are not regrouped
            // because their contents do not depend on the department filter.
            Filter = Filter.WithDepartment(department);
            OnUpdated(false, false);
        }

        public static void SetMerchantFilter(string merchant)
        {
            // Passes true to regroup departments, because CreateDepartment drops benefits that
            // fail the new merchant test.
            Filter = Filter.WithMerchant(merchant);
            OnUpdated(true, false);
        }

        public static void SetTypeFilter(HSBenefitCollectionType type)
        {
            // WithType clears the department but keeps the merchant.
            Filter = Filter.WithType(type);
            OnUpdated(false, false);
        }

        public static void SetFilter(HSBenefitCollectionFilter filter)
        {
            // Replaces the whole filter without regrouping departments, even when the merchant
            // differs.
            Filter = filter;
            OnUpdated(false, false);
        }

        public static void UpdateBenefits(IEnumerable<Benefit> benefits, bool forceReload = false)
        {
            // ToArray copies the sequence, so later changes to the caller's collection do not
            // reach the cache; null clears it and sets IsLoaded false.
            _benefits = benefits?.ToArray();
            IsLoaded = _benefits != null;
            // forceReload drives both arguments, so departments are regrouped only on a forced
            // update.
            OnUpdated(forceReload, forceReload);
        }

        public static async Task LoadHSBenefitsAsync(bool forceReload = false, CancellationTokenSource tokenSource = null)
        {
            // Goes to the network only on a forced reload or when nothing has been loaded yet.
            if (forceReload || _benefits == null)
            {
                // ConfigureAwait(false) lets the rest of the method, including Updated handlers,
                // run off the caller's synchronization context.
                var benefits = await NetworkService.Current.GetHSBenefits(tokenSource?.Token ?? CancellationToken.None).ConfigureAwait(false);
                
                _benefits = benefits?.ToArray();
                IsLoaded = _benefits != null;
                // Departments are always regrouped after a fetch; IsReload still follows
                // forceReload.
                OnUpdated(true, forceReload);
            }
            else
            {
                // Cached path: forceReload is false here, so UpdateBenefits re-raises Updated
                // without regrouping.
                UpdateBenefits(_benefits, forceReload);
            }
        }

        static bool IsHSBenefitAvailableAtMerchant(Benefit benefit, HSBenefitCollectionFilter filter)
        {
            // An empty banner list counts as available at every merchant.
            if (string.IsNullOrEmpty(benefit.BannerList) || filter.Merchant == null)
            {
                return true;
            }

            // Substring test on the raw banner string, not on a split list; for example merchant A
            // matches banner list A,B.
            return benefit.BannerList.Contains(filter.Merchant);
        }

        static void OnUpdated(bool updateDepartments, bool isReload)
        {
            bool departmentsChanged = false;

            if (updateDepartments)
            {
                var previousDepartments = Departments;

                // Groups by numeric DepartmentOrder in ascending order, builds each group through
                // CreateDepartment, and drops groups the merchant filter left empty; stays null
                // when nothing is loaded.
                Departments = _benefits?
                    .GroupBy(x => int.Parse(x.DepartmentOrder))
                    .OrderBy(x => x.Key)
                    .Select(CreateDepartment)
                    .Where(t => t.Count > 0)
                    .ToArray();

                //Checking if current department list equals to previous
                if (previousDepartments != null)
                {
                    // Names are compared index by index only when both lists have the same length;
                    // Departments can be null here when the cache is empty.
                    if (previousDepartments.Count == Departments?.Count)
                    {
                        for (int i = 0; i < previousDepartments.Count; ++i)
                        {
                            if (previousDepartments[i].Name != Departments[i].Name)
                            {
                                departmentsChanged = true;

                                break;
                            }
                        }
                    }
                }
                else
                {
                    departmentsChanged = true;
                }
            }

            // The flag is OR-ed with updateDepartments, so any regroup reports DepartmentsChanged
            // true and a call without one reports false. The sender is null because the class is
            // static.
            Updated?.Invoke(null, new HSBenefitCollectionUpdatedEventArgs(departmentsChanged | updateDepartments, isReload));
        }

        static HSBenefitCollectionDepartment CreateDepartment(IEnumerable<Benefit> offers)
        {
            // The name is read from the first sorted benefit before merchant filtering, so it is
            // set even when that filter leaves the group empty.
            Benefit[] benefits = offers
                .OrderByDescending(o => o.UnlockRequired)
                .ThenByDescending(o => o.IsTileOffer)
                .ThenByDescending(o => o.PopularOrder)
                .ToArray();

            var name = benefits.FirstOrDefault()?.DepartmentName;

            // Uses the static Filter at the moment OnUpdated runs, so groups reflect the merchant
            // in effect then.
            if (Filter.Merchant != null)
            {
                benefits = benefits.Where(o => IsHSBenefitAvailableAtMerchant(o, Filter)).ToArray();
            }

            return new HSBenefitCollectionDepartment(name, benefits);
        }
    }

    /// <summary>
    /// Named, read-only group that forwards indexing, Count and enumeration to its Benefits list.
    /// </summary>
    public sealed class HSBenefitCollectionDepartment : IReadOnlyList<Benefit>
    {
        public HSBenefitCollectionDepartment(string name, IReadOnlyList<Benefit> benefits)
        {
            Name = name;
            Benefits = benefits;
        }

        public string Name { get; }
        public IReadOnlyList<Benefit> Benefits { get; }

        #region IReadOnlyList<Benefit> Implementation

        public Benefit this[int index] => Benefits[index];
        public int Count => Benefits.Count;

        public IEnumerator<Benefit> GetEnumerator() => Benefits.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => Benefits.GetEnumerator();

        #endregion
    }

    /// <summary>
    /// Immutable filter with value equality over department, merchant and type; the With*
    /// extensions return new instances instead of changing one.
    /// </summary>
    public sealed class HSBenefitCollectionFilter : IEquatable<HSBenefitCollectionFilter>
    {
        public HSBenefitCollectionFilter(string department, string merchant, HSBenefitCollectionType type)
        {
            this.Department = department;
            this.Merchant = merchant;
            Type = type;
        }

        public string Department { get; }
        public string Merchant { get; }
        public HSBenefitCollectionType Type { get; }

        #region object overrides

        public override bool Equals(object obj)
        {
            var filter = obj as HSBenefitCollectionFilter;
            return filter != null && Equals(filter);
        }

        public override int GetHashCode()
        {
            int hashCode = -1535008767;
            hashCode = hashCode * -1521134295 + Department?.GetHashCode() ?? 0;
            hashCode = hashCode * -1521134295 + Merchant?.GetHashCode() ?? 0;
            hashCode = hashCode * -1521134295 + Type.GetHashCode();
            return hashCode;
        }

        public override string ToString()
        {
            return $"{{ Department = {Department}, Merchant = {Merchant}, Type = {Type} }}";
        }
        #endregion

        #region IEquatable<HSBenefitCollectionFilter> Implementation

        public bool Equals(HSBenefitCollectionFilter other)
        {
            return other != null && other.Department == Department && other.Merchant == Merchant && other.Type == Type;
        }

        public static bool Equals(HSBenefitCollectionFilter lhs, HSBenefitCollectionFilter rhs)
        {
            // True when both are the same reference, including both null; otherwise a null lhs
            // gives false.
            return (object)lhs == (object)rhs || (lhs?.Equals(rhs) ?? false);
        }

        public static bool operator ==(HSBenefitCollectionFilter lhs, HSBenefitCollectionFilter rhs)
        {
            return Equals(lhs, rhs);
        }

        public static bool operator !=(HSBenefitCollectionFilter lhs, HSBenefitCollectionFilter rhs)
        {
            return !Equals(lhs, rhs);
        }
        #endregion
    }

    public static class HSBenefitCollectionFilterExtensions
    {
        /// <summary>
        /// Choosing a department also switches the view type to Department.
        /// </summary>
        public static HSBenefitCollectionFilter WithDepartment(this HSBenefitCollectionFilter filter, string department)
        {
            return new HSBenefitCollectionFilter(department, filter.Merchant, HSBenefitCollectionType.Department);
        }

        public static HSBenefitCollectionFilter WithMerchant(this HSBenefitCollectionFilter filter, string merchant)
        {
            return new HSBenefitCollectionFilter(filter.Department, merchant, filter.Type);
        }

        public static HSBenefitCollectionFilter WithType(this HSBenefitCollectionFilter filter, HSBenefitCollectionType type)
        {
            // Changing the type drops the department, so it no longer narrows the new view.
            return new HSBenefitCollectionFilter(null, filter.Merchant, type);
        }
    }

    public static class HSBenefitExtensions
    {
        public static bool GetIsFavorite(this Benefit benefit)
        {
            // Favorite state is stored as a string; only Y counts, so N, null or any other value
            // gives false.
            return benefit.IsFavorite == "Y";
        }

        public static void SetIsFavorite(this Benefit benefit, bool isFavorite)
        {
            TrackingEvent offer;

            if (isFavorite)
            {
                offer = TrackingEvent.OffersFavoriteOffer;
            }
            else
            {
                offer = TrackingEvent.OffersHideOffer;
            }

            // Tracks the favorite or hide event with the promotion id before the flag is written;
            // false maps to the hide event.
            AppTrackingService.Track(offer, AdditionalProperty.PromotionId, benefit.PromotionId.ToString());
            benefit.IsFavorite = isFavorite ? "Y" : "N";
        }

        /// <summary>
        /// Determines if the benefit's EffectiveEndDate is a valid date or not. Useful determining
        /// whether or not to display expiration date info on the offer page.
        /// </summary>
        /// <param name="benefit"></param>
        /// <returns></returns>
        public static bool IsValidEffectiveEndDate(this Benefit benefit)
        {
            DateTime date;

            // Parses with the current culture; null or unparseable text gives false.
            if (DateTime.TryParse(benefit.EffectiveEndDate, out date))
                return true;

            return false;
        }

        /// <summary>
        /// Generates the expiration text based on the number of days remaining until the Benefit expires.
        /// "Expires Today", "Expires Tomorrow" or "?? Days Left"
        /// </summary>
        /// <param name="benefit"></param>
        /// <returns></returns>
        public static string GetExpirationText(this Benefit benefit)
        {

            if (!benefit.IsValidEffectiveEndDate())
                return string.Empty;

            DateTime endDate = DateTime.Parse(benefit.EffectiveEndDate);
            // Whole days from today's midnight to the end date, truncated toward zero, plus one.
            // Example: an end date of today gives 1, tomorrow 2, the day after 3; an end at 18:00
            // today is 0.75 days, truncated to 0, so still 1.
            int daysLeft = (int)(endDate - DateTime.Now.Date).TotalDays + 1;

            // Only the last three days produce text; past dates and dates four or more days out
            // give an empty string.
            switch (daysLeft)
            {
                case 1:
                    return Text.Offer_Expires_Today;
                case 2:
                    return Text.Offer_Expires_Tomorrow;
                case 3:
                    return string.Format(Text.Offer_N_Days_Left, daysLeft.ToString());
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the applicable offer availability string, used to differentiate between
        /// all, or specific locations
        /// </summary>
        /// <returns>Availability String</returns>
        public static string GetAvailabilityString(this Benefit benefit)
        {
            if (string.IsNullOrEmpty(benefit.BannerList))
                return string.Empty;

            // A comma means more than one banner, which gets the generic select-locations text; a
            // single banner is named in the message.
            bool AllLocations = benefit.BannerList.Contains(",");

            if (AllLocations)
                return Text.Scan_Offer_Select_Locations;

            return string.Format(Text.Scan_Offer_Only_Available_At, benefit.BannerList);
        }

        /// <summary>
        /// Returns the appropriate text for the number of availabilities left to unlock
        /// a highlight savings benefit
        /// </summary>
        /// <returns>Description of how many is left to unlock the benefit</returns>
        public static string GetUnlockText(this Benefit benefit)
        {
            // Only offers that need unlocking and are still locked get text; all others return
            // empty.
            if (benefit.UnlockRequired && !benefit.IsUnlocked)
            {
                // Counts of 100 or less are put in place of {0} with Replace rather than
                // string.Format; larger counts use the text without a number. Example: 42
                // remaining gives the availability text with 42 for {0}.
                return benefit.UnlockCountRemaining <= 100
                    ? Text.Offer_Unlock_Availability.Replace("{0}", benefit.UnlockCountRemaining.ToString())
                    : Text.Offer_Unlock_Availability_No_Count;
            }
            return string.Empty;
        }
    }
}
