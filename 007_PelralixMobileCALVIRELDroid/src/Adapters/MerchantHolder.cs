/*
 * Shows one merchant's image inside a framed layout. The frame uses the circle drawable when the
 * row is the selected one and the square drawable otherwise. Picasso loads the image from the
 * merchant's ImageUrl, and clicks report the holder's adapter position at click time.
 */
using System;
using Android.Content;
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
    public class MerchantHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.imageview_merchant)]
        private ImageView _imageViewMerchant;

        [InjectView(Resource.Id.layout_merchant_image)]
        private LinearLayout _layoutMerchantImage;

        private Merchant _merchant;

        public MerchantHolder(Android.Views.View itemView, System.Action<RecyclerClickEventArgs> clickListener) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);

            itemView.Click += (sender, e) => clickListener(new RecyclerClickEventArgs
            {
                View = itemView,
                Position = AdapterPosition,
            });
        }

        public void BindMerchant(Context context, Merchant merchant, int selectPosition, int actualPosition)
        {
            // Both branches set a background, so a recycled holder never keeps the circle drawable
            // from a previously selected merchant.
            if (selectPosition == actualPosition)
            {
                _layoutMerchantImage.SetBackgroundResource(Resource.Drawable.merchant_home_circle);
            }
            else
            {
                _layoutMerchantImage.SetBackgroundResource(Resource.Drawable.merchant_home_square);
            }

            // NoCache and NoStore make Picasso skip reading from and writing to its memory cache,
            // so each bind loads the image again. Error is given the gray7 resource id to show if
            // the load fails.
            Picasso.Get().Load(merchant.ImageUrl).Error(Resource.Color.gray7).MemoryPolicy(MemoryPolicy.NoCache, MemoryPolicy.NoStore).Into(_imageViewMerchant);
            _merchant = merchant;
        }
    }
}
