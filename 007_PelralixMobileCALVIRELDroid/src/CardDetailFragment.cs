using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Views;
using Pelralix.Mobile.CALVIREL.Droid.Adapters;
using Pelralix.Mobile.CALVIREL.Droid.Fragments;
using Pelralix.Mobile.CALVIREL.Models.User;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    /// <summary>
    /// One card's detail: its image, help text and benefit summary link (CardHolder); its barcode
    /// button opens the card's barcode screen.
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

            return view;
        }

        public override Task BecameVisible(bool shouldReload = false)
        {
            if (_card != null)
            {
                Activity?.RunOnUiThread(() => _holder?.BindCard(_card));
            }

            return Task.CompletedTask;
        }
    }
}
