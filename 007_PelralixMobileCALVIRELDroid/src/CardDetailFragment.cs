using System;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Pelralix.Mobile.CALVIREL.Models.Benefit;
using Pelralix.Mobile.CALVIREL.Droid.Adapters;
using Pelralix.Mobile.CALVIREL.Droid.Fragments;
using Pelralix.Mobile.CALVIREL.Models.User;
using Text = Pelralix.Mobile.CALVIREL.Resources.Text;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    /// <summary>
    /// One card's detail: its image, help text and benefit summary link (CardHolder); its barcode
    /// button opens the card's barcode screen. The card's other screens, as the older strings name
    /// them, open from it: the transaction history, the benefit schedule, the full card details
    /// (a Visa card's, after the secure log-in), replacing the card (when it may be), contact us
    /// and the FAQs.
    /// </summary>
    public class CardDetailFragment : BaseFragment
    {
        Card _card;
        CardHolder _holder;

        public static CardDetailFragment NewInstance(Card card) => new CardDetailFragment { Arguments = new Bundle(), _card = card };

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_card_detail, container, false);
            _holder = new CardHolder(view, Context, e => StartActivity(new Intent(Activity, typeof(MyCardActivity))), e => { });

            Link(view, Resource.Id.buttonTransactionHistory, Text.Program_Transaction_History, () => StartActivity(new Intent(Activity, typeof(TransactionHistoryActivity))));
            Link(view, Resource.Id.buttonBenefitSchedule, Text.Benefit_Schedule, () => StartActivity(new Intent(Activity, typeof(BenefitScheduleActivity))));
            Link(view, Resource.Id.buttonViewFullCard, Text.Card_View_Full_Card_Info, () => StartActivityForResult(new Intent(Activity, typeof(SecureLoginActivity)), 0));
            Link(view, Resource.Id.buttonReplaceCard, Text.Replace_card, () => StartActivity(new Intent(Activity, typeof(ReplaceCardActivity)).PutExtra("IsVisa", _card.IsVisa)));
            Link(view, Resource.Id.buttonContactUs, Text.Card_ContactUs, () => StartActivity(new Intent(Activity, typeof(ContactUsActivity))));
            Link(view, Resource.Id.buttonFaqs, Text.Card_FAQs, () => StartActivity(new Intent(Activity, typeof(ContentActivity)).PutExtra("ContentType", ContentActivity.ContentType.FAQs.ToString())));

            return view;
        }

        static void Link(View view, int id, string text, Action open)
        {
            var button = view.FindViewById<Button>(id);
            button.Text = text;
            button.Click += (sender, e) => open();
        }

        /// <summary>Back from a screen over it (the secure log-in), it shows the card again.</summary>
        public override void OnResume()
        {
            base.OnResume();
            BecameVisible();
        }

        public override Task BecameVisible(bool shouldReload = false)
        {
            if (_card != null)
            {
                Activity?.RunOnUiThread(() =>
                {
                    _holder?.BindCard(_card);
                    View.FindViewById(Resource.Id.buttonViewFullCard).Visibility = _card.IsVisa ? ViewStates.Visible : ViewStates.Gone;
                    View.FindViewById(Resource.Id.buttonReplaceCard).Visibility = _card.IsCardReplaceAllowed ? ViewStates.Visible : ViewStates.Gone;
                    // The full details the vault gave for this card after the secure log-in.
                    var vaultCard = CardCollection.VaultCard;
                    View.FindViewById<TextView>(Resource.Id.textviewFullCard).Text = vaultCard?.Id == _card.Id
                        ? $"{vaultCard.PanNumber} {vaultCard.ExpirationDate:MM/yy} {vaultCard.Cvv}"
                        : string.Empty;
                });
            }

            return Task.CompletedTask;
        }
    }
}
