/*
 * Adapts an array of Benefit records to a RecyclerView. Each row's holder shows the benefit's
 * image, name, brand and savings amount. Tapping a row's favourite button sends the row's current
 * position to the OnClick callback passed in when the holder is created.
 */
using System;
using Android.Content;
using AndroidX.RecyclerView.Widget;
using Android.Text.Style;
using Android.Text;
using Android.Views;
using Android.Widget;
using Square.Picasso;
using Com.Lilarcor.Cheeseknife;
using Benefit = Pelralix.Mobile.CALVIREL.Benefit;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Droid;

namespace Pelralix.Mobile.MerchantLink.Droid.Adapters
{
    public class SyndicatedOffersAdapter : BaseRecycleViewAdapter
    {
        /// <summary>
        /// The adapter reads this array on every bind. SetItems and UpdateItem do not notify the
        /// RecyclerView themselves, so the caller has to trigger a refresh.
        /// </summary>
        public Benefit[] _items;
        /// <summary>
        /// -1 means no row is selected; nothing in this class changes it apart from the property
        /// setter.
        /// </summary>
        public int _selectedPosition = -1;

        public SyndicatedOffersAdapter(Benefit[] items)
        {
            _items = items;
        }

        public void SetItems(Benefit[] items)
        {
            _items = items;
        }

        /// <summary>
        /// Indexes the array directly, so an out-of-range position throws.
        /// </summary>
        public Benefit GetItem(int position)
        {
            return _items[position];
        }

        public void UpdateItem(Benefit item, int position)
        {
            _items[position] = item;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            return new SyndicatedOffersHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_syndicated_offers_list, parent, false), parent.Context, OnClick);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var item = _items[position];
            // Binds only holders of the expected type and leaves any other holder untouched.
            if (holder is SyndicatedOffersHolder answersHolder)
            {
                answersHolder.Bind(item);
            }
        }

        public int SelectedPosition
        {
            get { return _selectedPosition; }
            set { _selectedPosition = value; }
        }

        public override int ItemCount
        {
            get { return _items.Length; }
        }
    }

    public class SyndicatedOffersHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.ImageViewOffer)]
        ImageView _imageViewOffer;

        [InjectView(Resource.Id.TextViewName)]
        TextView _textViewName;

        [InjectView(Resource.Id.TextViewBrand)]
        TextView _textViewBrand;

        [InjectView(Resource.Id.TextViewSavingsAmount)]
        TextView _textViewSavingsamount;

        [InjectView(Resource.Id.ImageViewOfferFPP)]
        ImageView _imageViewOfferFPP;

        [InjectView(Resource.Id.ButtonFavorite)]
        ImageButton _buttonFavorite;

        Benefit _benefit;

        public SyndicatedOffersHolder(View itemView, Context context, Action<RecyclerClickEventArgs> clickListener) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);

            // AdapterPosition is read at click time, so it reflects the row's current place, or
            // RecyclerView's no-position value if the row has been removed.
            _buttonFavorite.Click += (sender, e) => { clickListener(new RecyclerClickEventArgs { View = itemView, Position = AdapterPosition }); };
        }

        public void Bind(Benefit benefit)
        {
            // The retailer placeholder is shown both while the image loads and if the load fails.
            Picasso.Get().Load(benefit.ImageUrl).Placeholder(Resource.Drawable.fpo_retailer_logo)
                .Error(Resource.Drawable.fpo_retailer_logo).Into(_imageViewOffer);

            _textViewName.Text = benefit.Name;
            _textViewBrand.Text = benefit.Brand;
            // "c" formats in the current culture's currency, for example 2.5 becomes "$2.50" under
            // en-US.
            _textViewSavingsamount.Text = benefit.SavingsAmount.ToString("c");
            _benefit = benefit;
        }
    }
}
