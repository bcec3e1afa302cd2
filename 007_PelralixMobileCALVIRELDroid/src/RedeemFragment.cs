/*
 * Shows the user's cards and handles activating a replacement card. Card updates arrive through
 * the CardCollection Updated event, which is subscribed in OnResume and removed in OnDestroy. Each
 * update picks a layout: a list of cards when there is more than one, or a single embedded
 * CardDetailFragment when there is exactly one. CreateView then fetches the header text, and the
 * banner when there are several cards, and applies them on the UI thread. When the collection
 * flags an activation prompt, StartCardActivation gets a card from the collection and shows a
 * bottom dialog. Choosing yes runs ActivateCard, which reloads the cards afterwards and may prompt
 * again.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Droid.Activities;
using Pelralix.Mobile.CALVIREL.Droid.Adapters;
using Pelralix.Mobile.CALVIREL.Droid.CustomDialog;
using Pelralix.Mobile.CALVIREL.Droid.Fragments;
using Pelralix.Mobile.CALVIREL.Models.User;
using Pelralix.Mobile.CALVIREL.Resources;
using Pelralix.Mobile.CALVIREL.Services;
using Pelralix.Mobile.CALVIREL.Models.Benefit;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    public class RedeemFragment : BaseFragment, IFragmentVisible
    {
        /// <summary>
        /// Card list, filled and shown only when the collection holds more than one card.
        /// </summary>
        [InjectView(Resource.Id.recyclerview_cards)]
        RecyclerView _recyclerViewCards;

        [InjectView(Resource.Id.imageview_banner)]
        ImageView _imageViewBanner;

        [InjectView(Resource.Id.textview_card_header)]
        TextView _textviewCardHeader;

        /// <summary>
        /// Created on the first update with several cards and reused by every later update.
        /// </summary>
        CardAdapter _adapter;

        [InjectView(Resource.Id.container_card_detail_fragment)]
        LinearLayout _cardDetailFragmentContainer;
        [InjectView(Resource.Id.container_redeem_fragment)]
        LinearLayout _fragmentContainer;

        /// <summary>
        /// The replacement prompt that is open now, or null when none is open;
        /// ActivateCardWithPrompt checks it so a second prompt cannot open.
        /// </summary>
        protected Dialog _replaceCardDialog;

        /// <summary>
        /// Header text is fetched in CreateView off the UI thread and kept here until the UI-thread
        /// block applies it.
        /// </summary>
        string _s3HeaderText;
        /// <summary>
        /// Recomputed on every update and read later by CreateView; for example Count 3 gives true,
        /// while 1 or 0 gives false.
        /// </summary>
        bool _hasMultipleCards;

        public static RedeemFragment NewInstance()
        {
            // Gives the fragment an empty Bundle so Arguments is not null.
            return new RedeemFragment() { Arguments = new Bundle() };
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_redeem, container, false);
            // Binds the InjectView fields to the inflated view; those fields stay null until this
            // runs.
            Cheeseknife.Inject(this, view);

            return view;
        }

        public override void OnResume()
        {
            base.OnResume();

            // Removing the handler before adding it keeps repeated OnResume calls from attaching
            // it twice, which would run each update twice.
            CardCollection.Updated -= CardCollection_Updated;
            CardCollection.Updated += CardCollection_Updated;

            // The result is not returned here; the cards arrive later through the Updated event.
            CardCollection.GetCards(CancellationTokenSource.Token, false);
        }

        public override void OnDestroy()
        {
            base.OnDestroy();

            // Detaches the handler so later collection updates no longer call into this destroyed
            // fragment's views.
            CardCollection.Updated -= CardCollection_Updated;
        }

        private void CardCollection_Updated(object sender, CardCollectionUpdatedEventArgs e)
        {
            // The event may be raised off the UI thread; if the fragment is detached, Activity is
            // null and the update is dropped.
            Activity?.RunOnUiThread(new Action(() =>
            {
                _hasMultipleCards = e.Count > 1;

                if (_hasMultipleCards)
                {
                    _cardDetailFragmentContainer.Visibility = ViewStates.Gone;

                    // The decoration, layout manager and adapter are set up only once, because
                    // adding the decoration again would stack a second one.
                    if (_adapter == null)
                    {
                        _adapter = new CardAdapter();
                        _adapter.ItemClick += CardItemClick;
                        _recyclerViewCards.AddItemDecoration(new OverlapDecoration());
                        _recyclerViewCards.SetLayoutManager(new LinearLayoutManager(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity));
                        _recyclerViewCards.SetAdapter(_adapter);
                    }

                    _adapter.NotifyDataSetChanged();
                }
                else
                {
                    // Count 0 also lands here, which makes the container visible, but no detail
                    // fragment is added because the check below needs exactly one card.
                    _cardDetailFragmentContainer.Visibility = ViewStates.Visible;

                    // A single card's detail shows in its container (the layout's card fragment).
                    if (e.Count == 1 && !ChildFragmentManager.Fragments.OfType<CardDetailFragment>().Any())
                    {
                        var detail = CardDetailFragment.NewInstance(CardCollection.Cards[0]);
                        // CommitNow adds the fragment at once, so the OfType check on the next
                        // update finds it and does not add a second one.
                        ChildFragmentManager.BeginTransaction().Replace(Resource.Id.container_card_detail_fragment, detail).CommitNow();
                    }
                }

                (Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity as BaseActivity)?.InvokeWithActivityIndicator(CreateView());
            }));
        }

        void CardItemClick(object sender, RecyclerClickEventArgs e)
        {
            // e.Position indexes CardCollection.Cards directly, so the adapter's item order must
            // match the order of Cards.
            var card = CardCollection.Cards[e.Position];

            Intent intent = new Intent(Activity, typeof(Pelralix.Mobile.CALVIREL.Droid.Activities.CardDetailActivity));
            // CardDetailActivity reads both extras; Position tells it which card in the collection
            // to open.
            intent.PutExtra("IsVisa", card.IsVisa);
            intent.PutExtra("Position", e.Position);
            StartActivity(intent);
        }

        void Adapter_BarcodeClick(object sender, RecyclerClickEventArgs e)
        {
            Intent intent = new Intent(Activity, typeof(MyCardActivity));
            StartActivity(intent);
        }

        // S3 Messaging
        protected async Task SetBanner()
        {
            // Brand images are fetched only while the collection is not loaded; later calls reuse
            // the stored images.
            if (!ContentImageCollection.IsLoaded)
            {
                var imagesResult = await NetworkService.Current.GetBrandImages().ConfigureAwait(false);

                ContentImageCollection.SetContentImages(imagesResult.ContentImages);
            }

            var contentImage = ContentImageCollection.GetContentImage(ContentKey.MobileMyCardMessageImage);

            Activity?.RunOnUiThread(new Action(() =>
            {
                // A remote image URL is loaded with the bundled banner as its error fallback; with
                // no URL, the bundled banner is shown directly.
                if (!string.IsNullOrEmpty(contentImage?.ImageUrl))
                {
                    Square.Picasso.Picasso.Get()
                        .Load(contentImage.ImageUrl)
                        .Error(Resource.Drawable.banner)
                        .Into(_imageViewBanner);
                }
                else
                {
                    Square.Picasso.Picasso.Get()
                        .Load(Resource.Drawable.banner)
                        .Placeholder(Resource.Drawable.banner)
                        .Into(_imageViewBanner);
                }
            }));
        }

        /// <summary>
        /// Loads the brand images the same lazy way and returns the card-on-file icon entry, which
        /// may be null.
        /// </summary>
        protected async Task<ContentImage> GetCard()
        {
            if (!ContentImageCollection.IsLoaded)
            {
                var imagesResult = await NetworkService.Current.GetBrandImages().ConfigureAwait(false);

                ContentImageCollection.SetContentImages(imagesResult.ContentImages);
            }

            return ContentImageCollection.GetContentImage(ContentKey.MobileCardOnFileIcon);
        }

        protected async Task<string> SetHeaderText()
        {
            var displayText = await NetworkService.Current.GetContent(ContentKey.MobileMyCardMessageText).ConfigureAwait(false);

            return displayText;
        }

        /// <summary>
        /// Returns null when the service returns no card.
        /// </summary>
        protected async Task<string> GetReplacementCard()
        {
            var card = await NetworkService.Current.GetReplacementCard().ConfigureAwait(false);

            return card?.CardNumber;
        }

        /// <summary>
        /// CreateView starts inside the update handler's UI-thread block, awaits the network calls,
        /// and then returns to the UI thread to change the views.
        /// </summary>
        async Task CreateView()
        {
            _s3HeaderText = await SetHeaderText();

            // Uses the collection's count, so the banner is fetched only in the multi-card layout.
            if (CardCollection.Count > 1)
            {
                await SetBanner();
            }

            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity?.RunOnUiThread(new Action(() =>
            {
                _fragmentContainer.Visibility = ViewStates.Visible;

                _textviewCardHeader.Text = _s3HeaderText;

                if (_hasMultipleCards)
                {
                    _recyclerViewCards.Visibility = ViewStates.Visible;

                    _adapter?.NotifyDataSetChanged();
                }
                else
                {
                    _recyclerViewCards.Visibility = ViewStates.Gone;
                }

                // The list and the detail container are always shown in opposite states.
                _cardDetailFragmentContainer.Visibility = _hasMultipleCards ? ViewStates.Gone : ViewStates.Visible;

                // The activation prompt starts only after the layout has been made visible.
                if (CardCollection.ShouldShowCardActivationPrompt)
                {
                    StartCardActivation();
                }
            }));
        }

        /// <summary>
        /// If the fragment is already visible when it is attached, this starts the visible-load
        /// path at once instead of waiting for a later call.
        /// </summary>
        public override async void OnAttach(Context context)
        {
            base.OnAttach(context);

            if (IsVisible)
            {
                await BecameVisible(true);
            }
        }

        /// <summary>
        /// Calls the base first and stops if the fragment is hidden. Otherwise it reloads the cards
        /// with true behind the activity indicator, then forwards visibility to the child
        /// fragments.
        /// </summary>
        public async override Task BecameVisible(bool shouldReload = false)
        {
            await base.BecameVisible(shouldReload);

            if (!IsVisible)
            {
                return;
            }

            await (Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity as BaseActivity)?.InvokeWithActivityIndicator(CardCollection.GetCardsAsync(CancellationTokenSource.Token, true));

            InvokeBecameVisible();
        }
        private void InvokeBecameVisible()
        {
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity?.RunOnUiThread(new Action(() =>
            {
                // Only child fragments that are visible and implement IFragmentVisible receive
                // BecameVisible, called with its default argument.
                foreach (var fragment in ChildFragmentManager.Fragments)
                {
                    if (fragment.IsVisible)
                    {
                        if (fragment is IFragmentVisible visible)
                        {
                            visible.BecameVisible();
                        }
                    }
                }
            }));
        }

        /// <summary>
        /// Returns the first visible CardDetailFragment among the children, or null when none is
        /// visible.
        /// </summary>
        private CardDetailFragment GetCardFragment()
        {
            foreach (var fragment in ChildFragmentManager.Fragments)
            {
                if (fragment.IsVisible)
                {
                    if (fragment is CardDetailFragment detail)
                    {
                        return fragment as CardDetailFragment;
                    }
                }
            }

            return null;
        }

        private void ActivateCardWithPrompt(Card card)
        {
            View view = this.LayoutInflater.Inflate(Resource.Layout.activate_replacement_card_dialog, null);
            view.SetPadding(0, 0, 0, 0);

            // At most one replacement prompt is open at a time; both buttons and the back key clear
            // the field so a later prompt can open again.
            if (_replaceCardDialog != null)
            {
                return;
            }

            // A full-screen dialog anchored to the bottom that cannot be closed by an outside
            // touch; the back key raises Cancel, which clears the field.
            _replaceCardDialog = new Dialog(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity);

            _replaceCardDialog.Window.SetLayout(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            _replaceCardDialog.Window.SetGravity(GravityFlags.Bottom);
            _replaceCardDialog.SetContentView(view);

            _replaceCardDialog.SetCanceledOnTouchOutside(false);
            _replaceCardDialog.CancelEvent += (sender, e) =>
            {
                _replaceCardDialog = null;
            };

            var yesButton = view.FindViewById<TextView>(Resource.Id.textview_old_card_yes);
            var noButton = view.FindViewById<TextView>(Resource.Id.textview_old_card_no);
            var textView = view.FindViewById<TextView>(Resource.Id.replacement_message);
            if (textView != null)
            {
                // Takes the last 4 digits for Visa and the last 5 otherwise; for "1234567890" that
                // gives "7890" or "67890".
                var last4 = card.IsVisa ? card.CardNumber.Substring(card.CardNumber.Length - 4) : card.CardNumber.Substring(card.CardNumber.Length - 5);
                textView.Text = String.Format(card?.IsVisa ?? false ? Text.Activate_Replacement_Card_Visa : Text.Activate_Replacement_Card_S3, last4);
            }

            noButton.Click += (sender, e) =>
            {
                _replaceCardDialog.Dismiss();
                _replaceCardDialog = null;

                // Choosing no turns off the flag, so CreateView and the reload callbacks do not
                // prompt again.
                CardCollection.ShouldShowCardActivationPrompt = false;
            };
            yesButton.Click += (sender, e) =>
            {
                _replaceCardDialog.Dismiss();
                _replaceCardDialog = null;

                // The field is cleared before activation, so a later prompt from the
                // post-activation reload can open.
                ActivateCard(card);
            };

            _replaceCardDialog.Show();
        }

        private void ActivateCard(Card card)
        {
            // One dialog is reused for three states: the confirmation, the progress wait, and the
            // success or error result.
            var dialog = new ProgressDialogWithMessage(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity);
            dialog.UpdateMessage(Text.Card_Activation_Message);
            dialog.SetPositiveButton(Text.Button_Confirm, async () =>
            {
                // Once confirmed, the dialog cannot be cancelled while the network call runs.
                dialog.SetCancelable(false);

                dialog.UpdateTitle(string.Empty);
                // Swaps in empty-labelled buttons for the wait; the positive one still dismisses
                // if pressed.
                dialog.SetNegativeButton(string.Empty, () =>
                {

                });
                dialog.SetPositiveButton(string.Empty, () =>
                {
                    dialog.Dismiss();
                });
                dialog.UpdateMessage(Text.Activate_Card_Wait_Message);

                // The service returns an error message, and a null or empty result means the
                // activation succeeded.
                var result = await NetworkService.Current.ActivateCard(card);

                if (!string.IsNullOrEmpty(result))
                {
                    dialog.UpdateTitle(Text.Alert_Error);

                    dialog.UpdateMessage(result);

                    dialog.SetNegativeButton(string.Empty, () =>
                    {

                    });

                    dialog.SetPositiveButton(Text.Prompt_Ok, () =>
                    {
                        dialog.Dismiss();

                        // The reload gets a fresh token source that is also stored on the
                        // fragment.
                        CancellationTokenSource = new System.Threading.CancellationTokenSource();

                        // ContinueWith runs after the reload finishes; StartCardActivation moves
                        // the prompt itself back onto the UI thread.
                        CardCollection.GetCardsAsync(CancellationTokenSource.Token, true).ContinueWith(t =>
                        {
                            if (CardCollection.ShouldShowCardActivationPrompt)
                            {
                                StartCardActivation();
                            }
                        });
                    });
                }
                else
                {
                    // After a successful activation, a fixed 5000 ms wait passes before the OK
                    // button is offered.
                    await Task.Delay(5000);

                    dialog.SetNegativeButton(string.Empty, () =>
                    {

                    });

                    dialog.SetPositiveButton(Text.Prompt_Ok, async () =>
                    {
                        dialog.Dismiss();

                        CancellationTokenSource = new System.Threading.CancellationTokenSource();

                        await CardCollection.GetCardsAsync(CancellationTokenSource.Token, true).ContinueWith(t =>
                        {
                            if (CardCollection.ShouldShowCardActivationPrompt)
                            {
                                StartCardActivation();
                            }
                        });
                    });
                }
            });
            dialog.SetNegativeButton(Text.Button_Cancel, async () =>
            {
                dialog.Dismiss();
            });
            dialog.Show();
        }

        /// <summary>
        /// Reads a stored "IsRegisteredCardVisa" string. If it parses as a bool, for example "True"
        /// gives true, that value is passed on and the stored setting is cleared so it is used only
        /// once; otherwise null is passed.
        /// </summary>
        private void StartCardActivation()
        {
            bool? isVisa = null;
            var mainApplication = Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.Application as Pelralix.Mobile.CALVIREL.Droid.MainApplication;
            var setIsVisa = mainApplication.RetrieveSet("IsRegisteredCardVisa");

            if (!string.IsNullOrEmpty(setIsVisa) && bool.TryParse(setIsVisa, out var tmp))
            {
                isVisa = tmp;
                mainApplication.SaveSet("IsRegisteredCardVisa", null);
            }

            // The collection calls back with the card to activate, and the prompt is marshalled to
            // the UI thread before it is shown.
            CardCollection.StartCardActivation(x =>
            {
                Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity?.RunOnUiThread(new Action(() =>
                {
                    ActivateCardWithPrompt(x);
                }));
            }, isVisa);
        }
    }
}
