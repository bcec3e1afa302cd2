/*
 * Lists the cards held by CardCollection in a RecyclerView, one CardTabHolder per card built on
 * item_card, with row clicks routed to the base adapter's OnClick.
 */
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Models.Benefit;

namespace Pelralix.Mobile.CALVIREL.Droid.Adapters
{
    public class CardAdapter : BaseRecycleViewAdapter
    {
        public int _selectedPosition = -1;

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_card, parent, false);

            return new CardTabHolder(view, parent.Context, OnClick);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Rows read CardCollection.Cards by position while ItemCount reads
            // CardCollection.Count, so the two must describe the same list.
            var card = CardCollection.Cards[position];

            (holder as CardTabHolder).BindCard(card);
        }

        public override int ItemCount => CardCollection.Count;
    }
}
