/*
 * Renders one card as a tab. The card is first mapped to a reward, and the row is hidden when
 * there is none. Otherwise the row gets a bordered background, a logo chosen by card.IsVisa, the
 * reward's title and, when the reward has one, a tint from its background color. Clicks report the
 * holder's adapter position.
 */
using System;
using Android.Content;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Square.Picasso;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Models.Benefit;
using Pelralix.Mobile.CALVIREL.Models.User;
using Android.Graphics;

namespace Pelralix.Mobile.CALVIREL.Droid.Adapters
{
    public class CardTabHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.imageview_logo)]
        private ImageView _imageLogoView;

        [InjectView(Resource.Id.textview_card_name)]
        private TextView _textView;

        private Context _context;

        public CardTabHolder(Android.Views.View itemView, Context context, System.Action<RecyclerClickEventArgs> cardTabClickListener) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            this._context = context;

            // AdapterPosition is read when the click happens rather than when the holder is built,
            // so a recycled holder reports the row it currently shows.
            itemView.Click += (sender, e) => cardTabClickListener(new RecyclerClickEventArgs
            {
                View = itemView,
                Position = AdapterPosition,
            });
        }

        public void BindCard(Card card)
        {
            var reward = RewardCollection.CardToReward(card);

            // we cannot map this card to a reward
            if (reward == null)
            {
                // Gone, not Invisible, so the unmapped card takes up no space in the list.
                this.ItemView.Visibility = Android.Views.ViewStates.Gone;
                return;
            }

            // A recycled holder may have been hidden by an earlier unmapped card, so visibility is
            // reset on every bind.
            this.ItemView.Visibility = Android.Views.ViewStates.Visible;

            // A new background object is set on every bind, before the optional tint below, so a
            // row whose reward has no color does not keep the object a previous row tinted.
            this.ItemView.Background = _context.GetDrawable(Resource.Drawable.button_light_gray_large_squared_border);
            
            if (card.IsVisa)
            {
                _imageLogoView.SetImageDrawable(_context.GetDrawable(Resource.Drawable.visa_small));
            }
            else
            {
                _imageLogoView.SetImageDrawable(_context.GetDrawable(Resource.Drawable.card_white_small));
            }
            
            _textView.Text = reward?.Title;

            if (!string.IsNullOrEmpty(reward?.BackgroundColor))
            {
                // Trim drops surrounding spaces before parsing. Color.ParseColor accepts forms
                // such as #RRGGBB and throws on text it cannot parse.
                var color = Color.ParseColor(reward.BackgroundColor.Trim());
                this.ItemView.Background.SetTint(color);
            }
        }
    }
}
