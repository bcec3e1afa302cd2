// Ignore Spelling: Visa
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Pelralix.Mobile.CALVIREL.Models.User;
using Pelralix.Mobile.CALVIREL.Services;

namespace Pelralix.Mobile.CALVIREL.Models.Benefit
{
    /// <summary>
    /// Process-wide cache of the user's cards, filled by GetCards or GetCardsAsync and emptied by
    /// ResetCollection; results reach screens through the static Updated event.
    /// </summary>
    public static class CardCollection
    {
        /// <summary>
        /// Null until a fetch completes, then ordered with non-Visa cards first, since OrderBy on a
        /// bool puts false before true.
        /// </summary>
        private static IReadOnlyList<Card> _cards;

        private static int _count;

        /// <summary>
        /// The card last handed to StartCardActivation's callback, compared by reference so the
        /// same card is not offered twice.
        /// </summary>
        private static Card _lastCard;

        public static event EventHandler<CardCollectionUpdatedEventArgs> Updated;

        public static bool IsVisa => _cards?.Any(t => t.IsVisa) ?? false;

        /// <summary>
        /// An empty fetched list also counts as not loaded, so later GetCards calls fetch again.
        /// </summary>
        public static bool IsLoaded => _cards?.Any() ?? false;

        public static int Count => _cards?.Count ?? 0;

        public static IReadOnlyList<Card> Cards => _cards;

        /// <summary>
        /// Returns the vault card for the user
        /// </summary>
        public static VaultCard VaultCard { get; set; } = null;

        /// <summary>
        /// Should check for card activation
        /// </summary>
        public static bool ShouldShowCardActivationPrompt { get; set; } = true;

        /// <summary>
        /// Returns before the fetch finishes; Updated is then raised from the continuation, not
        /// necessarily on the caller's thread.
        /// </summary>
        public static void GetCards(CancellationToken token = new CancellationToken(), bool reload = false)
        {
            if (!IsLoaded | reload)
            {
                NetworkService.Current.GetCards(token).ContinueWith(t =>
                {
                    // If the fetch faulted or was cancelled, the cache is kept and Updated still fires.
                    if (t.Status == TaskStatus.RanToCompletion)
                    {
                        // A null service result leaves _cards null, so Count reads 0 and IsLoaded
                        // stays false.
                        _cards = t.Result?.OrderBy(o => o.IsVisa).ToList();
                    }
                    else
                    {
                        Console.WriteLine("Card fetch failed: " + (t.Exception?.GetBaseException().Message ?? "cancelled"));
                    }
                    InvokeUpateEvent(null, new CardCollectionUpdatedEventArgs(Count));
                });

                return;
            }

            InvokeUpateEvent(null, new CardCollectionUpdatedEventArgs(Count));
        }

        /// <summary>
        /// Here t.Result is read with no status check, so a faulted or cancelled fetch throws an
        /// AggregateException through the await and Updated is not raised.
        /// </summary>
        public static async Task GetCardsAsync(CancellationToken token = new CancellationToken(), bool reload = false)
        {
            if (!IsLoaded | reload)
            {
                await NetworkService.Current.GetCards(token).ContinueWith(t =>
                {
                    _cards = t.Result?.OrderBy(o => o.IsVisa).ToList();
                    InvokeUpateEvent(null, new CardCollectionUpdatedEventArgs(Count));
                });
                return;
            }

            InvokeUpateEvent(null, new CardCollectionUpdatedEventArgs(Count));
        }

        /// <summary>
        /// Needs a loaded cache: Cards is null before the first successful fetch, and
        /// FirstOrDefault throws on a null source.
        /// </summary>
        public static Card GetCard(long promotionId, bool isVisa)
        {
            if (isVisa)
            {
                return Cards.FirstOrDefault(t => t.IsVisa);
            }

            return Cards.FirstOrDefault(t => !t.IsVisa);
        }

        /// <summary>
        /// With no cards loaded, _lastCard and ShouldShowCardActivationPrompt are left as they are.
        /// </summary>
        public static void ResetCollection()
        {
            if (_cards != null)
            {
                _cards = null;
                _lastCard = null;
                ShouldShowCardActivationPrompt = true;
            }
        }

        public static bool CardNeedsActivation => _cards?.Any(t => t.NeedsActivation) ?? false;

        /// <summary>
        /// With one card, that card is returned only if it needs activation. With several, a
        /// registered Visa yields the first non-Visa card needing activation; otherwise the first
        /// Visa card needing activation is returned.
        /// </summary>
        private static Card GetCardPostRegistration(bool isRegisteredCardVisa = false)
        {
            if (_cards?.Count == 1)
            {
                return _cards.FirstOrDefault(t => t.NeedsActivation);
            }

            if (_cards?.Count > 1)
            {
                if (isRegisteredCardVisa)
                {
                    return _cards.FirstOrDefault(t => !t.IsVisa && t.NeedsActivation);
                }
                
                return _cards.FirstOrDefault(t => t.IsVisa && t.NeedsActivation);
            }

            // Reached only when _cards is null or empty, so this yields null.
            return _cards?.FirstOrDefault(t => t.NeedsActivation);
        }

        /// <summary>
        /// Will query the API to see if there is a card that needs activation
        /// </summary>
        public static void StartCardActivation(Action<Card> action, bool? isRegisteredCardVisa = null)
        {
            Card card = null;

            if (isRegisteredCardVisa.HasValue)
            {
                card = GetCardPostRegistration(isRegisteredCardVisa.GetValueOrDefault());
            }
            else
            {
                card = _cards?.FirstOrDefault(t => t.NeedsActivation);
            }
           
            if (card?.NeedsActivation ?? false)
            {
                // The callback therefore fires at most once per Card instance until
                // ResetCollection clears _lastCard.
                if (_lastCard != card)
                {
                    _lastCard = card;

                    if (_lastCard != null)
                    {
                        action?.Invoke(_lastCard);
                    }
                }
               
            }
        }

        /// <summary>
        /// Delegate to hook up events
        /// </summary>
        private static void InvokeUpateEvent(object sender, CardCollectionUpdatedEventArgs e)
        {
            Console.WriteLine("Event invoked" + _count++);
            // Handlers get a null sender and run synchronously on the raising thread.
            Updated?.Invoke(null, e);
        }
    }

    /// <summary>
    /// Count is the cache size at the moment the event is raised, so after a failed GetCards fetch
    /// it reports the previous cache.
    /// </summary>
    public class CardCollectionUpdatedEventArgs
    {
        public CardCollectionUpdatedEventArgs(int count = 0)
        {
            Count = count;
        }

        public int Count { get; }
    }
}
