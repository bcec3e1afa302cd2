/*
 * Shows rewards as rows with a background image, optional background color, card-type logo, title,
 * three detail lines and a button. Only taps on that button reach the adapter's OnClick, with the
 * row's position. SetOffers swaps the array without refreshing the list.
 */
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using System;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Resources;
using Square.Picasso;
using Android.Graphics;
using Android.Text;

namespace Pelralix.Mobile.CALVIREL.Droid.Adapters
{
    public class RewardAdapter : BaseRecycleViewAdapter
    {
        /// <summary>
        /// ItemCount reads Length from this array, so it must not be null while the list is
        /// attached.
        /// </summary>
        public S3Reward[] _rewards;

        public RewardAdapter(S3Reward[] rewards)
        {
            _rewards = rewards;
        }

        public void SetOffers(S3Reward[] rewards)
        {
            _rewards = rewards;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.layout_row_lcr_reward, parent, false);
            return new RewardHolder(itemView, OnClick);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            S3Reward reward = _rewards[position];
            (holder as RewardHolder).BindReward(reward);
        }

        public override int ItemCount
        {
            get { return _rewards.Length; }
        }
    }

    public class RewardHolder : RecyclerView.ViewHolder
    {
        #region InjectViews
        [InjectView(Resource.Id.imageview_reward_background)]
        private ImageView _imageViewRewardBackground;
        [InjectView(Resource.Id.layout_reward)]
        private RelativeLayout _layoutReward;
        [InjectView(Resource.Id.textview_title)]
        private TextView _textViewTitle;
        [InjectView(Resource.Id.textview_detail_one)]
        private TextView _textViewDetailOne;
        [InjectView(Resource.Id.textview_detail_two)]
        private TextView _textViewDetailTwo;
        [InjectView(Resource.Id.textview_detail_three)]
        private TextView _textViewDetailThree;
        [InjectView(Resource.Id.imageview_reward_card_type)]
        protected ImageView _imageViewRewardCardType;
        [InjectView(Resource.Id.button_see_offers)]
        private Button _buttonSeeOffers;
        #endregion

        S3Reward _reward;

        public RewardHolder(View itemView, Action<RecyclerClickEventArgs> clickListener) : base(itemView)
        {
            global::Com.Lilarcor.Cheeseknife.Cheeseknife.Inject(this, itemView);
            // Only the button is wired; a tap elsewhere in the row raises nothing here.
            _buttonSeeOffers.Click += (sender, e) => {
                var args = new RecyclerClickEventArgs { View = itemView, Position = AdapterPosition };
                clickListener(args);
            };
        }

        public void BindReward(S3Reward reward)
        {
            _buttonSeeOffers.Text = reward.DetailsLinkText;
            // The second detail line is capped at three lines and ends with an ellipsis when
            // longer.
            _textViewDetailTwo.SetMaxLines(3);
            _textViewDetailTwo.Ellipsize = TextUtils.TruncateAt.End;

            if (!string.IsNullOrEmpty(reward.ImageUrl))
            {
                Picasso.Get().Load(reward.ImageUrl).Placeholder(Resource.Drawable.calvirel_generic_offer).Error(Resource.Drawable.calvirel_generic_offer).Into(_imageViewRewardBackground);
            }
            else
            {
                // Cancelling and then clearing the image stops a recycled row from showing the
                // previous reward's image, or from receiving it later when a stale load finishes.
                Picasso.Get().CancelRequest(_imageViewRewardBackground);
                _imageViewRewardBackground.SetImageDrawable(null);
            }
            // ParseColor accepts strings such as #RRGGBB or #AARRGGBB and throws on malformed
            // input. When the color is empty, the background is left as it is, so a recycled row
            // keeps the color from its earlier bind.
            if (!string.IsNullOrEmpty(reward.BackgroundColor))
            {
                var color = Color.ParseColor(reward.BackgroundColor);
                _layoutReward.SetBackgroundColor(color);
            }
            // Any reward that is not Visa shows the Mastercard logo.
            _imageViewRewardCardType.SetImageResource(reward.IsVisa ? Resource.Drawable.calvirel_lcr_visa : Resource.Drawable.calvirel_lcr_mastercard);

            _textViewTitle.Text = reward.Title;
            _textViewDetailOne.Text = reward.DetailOne;
            _textViewDetailTwo.Text = reward.DetailTwo;
            _textViewDetailThree.Text = reward.DetailThree;
            _reward = reward;
        }
    }
}
