/*
 * Holds an app-wide, in-memory list of S3Reward items fetched through NetworkService and tells
 * listeners through Updated when it is filled or reused. Either GetRewardsAsync overload fetches
 * only on reload or when the list is null or empty, and the shared isUpdateing flag turns away
 * calls that arrive while one is running; OnUpdated or a failed fetch clears it. Read helpers
 * order the rewards, test Visa and promotion flags, and map between rewards and cards.
 */
using Pelralix.Mobile.CALVIREL.Models.Benefit;
using Pelralix.Mobile.CALVIREL.Models.User;
using Pelralix.Mobile.CALVIREL.Services;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Pelralix.Mobile.CALVIREL
{
    /// <summary>
    /// Updated payload: the reload flag and the reward count at the time of the event.
    /// </summary>
    public class RewardCollectionUpdatedEventArgs
    {
        public RewardCollectionUpdatedEventArgs(bool isReload, int count = 0)
        {
            IsReload = isReload;
            Count = count;
        }

        public bool IsReload { get; }
        public int Count { get; }
    }

    public static class RewardCollection
    {
        public static event EventHandler<RewardCollectionUpdatedEventArgs> Updated;

        /// <summary>
        /// Null until UpdateRewards runs and again after ResetRewards; every getter below reads it.
        /// </summary>
        static IReadOnlyList<S3Reward> _rewards = null;

        /// <summary>
        /// Guards both fetch overloads: set on entry, cleared by OnUpdated or by the fetch
        /// continuation on failure. A call made while it is set returns at once with no event.
        /// </summary>
        static bool isUpdateing = false;

        public static bool IsVisaOnly
        {
            get
            {
                // Catches an empty list; a null list falls through and the next line returns
                // false, so the result is true only for a non-empty list that is all Visa.
                if (!_rewards?.Any() ?? false) return false;
                return _rewards?.All(s => s.IsVisa) ?? false;
            }
        }

        public static bool ShowBenefitSummary
        {
            // True when any reward has a PromotionId of zero or more.
            get { return _rewards?.Any(s => s.PromotionId > -1) ?? false; }
        }
        
        public static int Count => _rewards?.Count ?? 0;

        /// <summary>
        /// Flag to determine if loaded.
        /// </summary>
        public static bool IsLoaded { get; private set; }

        public static async Task<string> RewardsMessage()
        {
            return await CreateMessage();
        }

        public static IReadOnlyList<S3Reward> GetRewards()
        {
            // Rewards must be loaded first, since LINQ throws ArgumentNullException on a null
            // source. Returns a new list, highest DisplayOrder first.
            return _rewards.OrderByDescending(o => o.DisplayOrder).ToList();
        }

        public static async Task GetRewardsAsync(double latitude, double longitude, bool reload = false)
        {
            if (isUpdateing)
                return;
            isUpdateing = true;
            // The fetch runs only when reload is set or the list is empty or was never loaded.
            if (reload || _rewards?.Any() != true)
            {
                await NetworkService.Current.GetS3RewardsForLocation(latitude, longitude).ContinueWith(t =>
                {
                    // On failure (a failed request gives null) or cancellation the flag is cleared
                    // silently. Updated is not raised and the error is not rethrown.
                    if (t.IsCompleted && !t.IsFaulted && t.Result != null)
                        UpdateRewards(t.Result);
                    else
                        isUpdateing = false;
                });
            }
            else
            {
                // Cached path: reload is false here, so listeners get IsReload false and the
                // current count; OnUpdated also clears isUpdateing.
                OnUpdated(reload, _rewards?.Count ?? 0);
            }
        }

        public static async Task GetRewardsAsync(bool reload = false, CancellationToken token = default)
        {
            if (isUpdateing)
                return;
            isUpdateing = true;
            if (reload || _rewards?.Any() != true)
            {
                await NetworkService.Current.GetS3Rewards(token).ContinueWith(t =>
                {
                    // Unlike the location overload, a cancelled fetch is checked explicitly before
                    // Result is read.
                    if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled && t.Result != null)
                        UpdateRewards(t.Result);
                    else
                        isUpdateing = false;
                });
            }
            else
            {
                OnUpdated(reload, _rewards == null ? 0 : _rewards.Count);
            }
        }

        public static void UpdateRewards(IEnumerable<S3Reward> rewards)
        {
            // Takes an array snapshot of the input.
            _rewards = rewards.ToArray();
            IsLoaded = true;
            // IsLoaded was just set to true, so every update through here reports IsReload true.
            OnUpdated(IsLoaded, _rewards.Count);
        }
        
        public static void ResetRewards()
        {
            // Unloads without raising Updated or touching isUpdateing.
            _rewards = null;
            IsLoaded = false;
        }
        
        static void OnUpdated(bool isReload, int count)
        {
            isUpdateing = false;
            Updated?.Invoke(null, new RewardCollectionUpdatedEventArgs(isReload, count));
        }

        static async Task<string> CreateMessage()
        {
            string message = string.Empty;

            // The message is the fetched card's CardText, or empty when no card comes back.
            Card card = await NetworkService.Current.GetCard(true, true).ConfigureAwait(false);

            if (card != null)
                message = card.CardText;

            return message;
        }
        
        public static decimal ProductId { get; set; }

        public static Card RewardToCard(S3Reward reward)
        {
            // Looks the card up by the reward's PromotionId and Visa flag.
            return CardCollection.GetCard(reward.PromotionId, reward.IsVisa);
        }

        public static S3Reward CardToReward(Card card)
        {
            // Matches only on the Visa flag and returns the first reward of that kind, or null
            // when nothing is loaded.
            if (card.IsVisa)
                return _rewards?.FirstOrDefault(t => t.IsVisa);
            else
                return _rewards?.FirstOrDefault(t => !t.IsVisa);
        }
    }
}
