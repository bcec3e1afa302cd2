/*
 * Lists merchants in a RecyclerView as MerchantHolder rows built on item_merchant. Each row is
 * passed the adapter's selected position so the holder can mark the chosen merchant. The selection
 * starts at -1, which matches no row position, so no merchant appears selected until a caller sets
 * a position and rebinds.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Square.Picasso;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Models.Benefit;
using static Android.Views.ViewGroup;
using Pelralix.Mobile.CALVIREL.Models;

namespace Pelralix.Mobile.CALVIREL.Droid.Adapters
{
    public class MerchantAdapter : BaseRecycleViewAdapter
    {
        private Context _context;
        public IReadOnlyList<Merchant> _merchants;
        public int _selectedPosition = -1;

        public MerchantAdapter(Context context, IReadOnlyList<Merchant> merchants	)
        {
            _context = context;
            _merchants = merchants;
        }

        /// <summary>
        /// Replaces only the list reference; row count and content follow it on the next rebind.
        /// </summary>
        public void SetMerchants(IReadOnlyList<Merchant> merchants)
        {
            _merchants = merchants;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_merchant, parent, false);
            return new MerchantHolder(view, OnClick);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var merchant = _merchants[position];
            (holder as MerchantHolder).BindMerchant( _context, merchant, _selectedPosition, position);
        }

        /// <summary>
        /// Reads and writes the same field as the public _selectedPosition, so setting either one
        /// has the same effect.
        /// </summary>
        public int SelectedPosition
        {
            get => _selectedPosition;
            set => _selectedPosition = value;
        }

        public override int ItemCount => _merchants.Count;
    }
}
