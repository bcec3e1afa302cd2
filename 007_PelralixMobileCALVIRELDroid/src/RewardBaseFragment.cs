/*
 * Base for reward card pages in a ViewPager. Each instance reads its index from the "position"
 * argument and binds the matching reward from RewardCollection into a card with title, details,
 * background and card-type logo. SetRewardHeaderData can refetch the rewards, then binds the card,
 * draws one dot per reward and hides the arrow at either end. SetBanner loads brand images once
 * and shows the reward cards banner. The arrows move the activity's pager by one page, and the
 * action button opens the card detail screen.
 */
using System;
using System.Threading.Tasks;
using Android.Graphics;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using Com.Lilarcor.Cheeseknife;
using Plugin.CurrentActivity;
using Pelralix.Mobile.CALVIREL.Droid.Activities;
using Pelralix.Mobile.CALVIREL.Droid.Fragments;
using Pelralix.Mobile.CALVIREL.Models.User;
using Pelralix.Mobile.CALVIREL.Resources;
using Pelralix.Mobile.CALVIREL.Services;
using Square.Picasso;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    public class RewardBaseFragment : BaseFragment
    {
        [InjectView(Resource.Id.imageViewRewardCardType)]
        protected ImageView _imageViewRewardCardType;

        [InjectView(Resource.Id.imageViewBanner)]
        protected ImageView _imageViewBanner;

        [InjectView(Resource.Id.imageViewRewardBackground)]
        protected ImageView _imageViewRewardBackground;

        [InjectView(Resource.Id.imageViewLeftArrow)]
        protected ImageView _imageViewLeftArrow;

        [InjectView(Resource.Id.imageViewRightArrow)]
        protected ImageView _imageViewRightArrow;

        [InjectView(Resource.Id.layoutReward)]
        protected RelativeLayout _layoutReward;

        [InjectView(Resource.Id.textViewTitle)]
        protected TextView _textViewTitle;

        [InjectView(Resource.Id.textViewDetailOne)]
        protected TextView _textViewDetailOne;

        [InjectView(Resource.Id.textViewDetailTwo)]
        protected TextView _textViewDetailTwo;

        [InjectView(Resource.Id.textViewDetailThree)]
        protected TextView _textViewDetailThree;

        [InjectView(Resource.Id.buttonRewardAction)]
        protected Button _buttonRewardAction;

        [InjectView(Resource.Id.layoutDots)]
        protected LinearLayout _layoutDots;

        private S3Reward _reward;
        /// <summary>
        /// The reward is resolved lazily. While RewardCollection is not loaded this returns null
        /// and tries again on the next read, and once found the reward is cached. A negative
        /// position is treated as 0.
        /// </summary>
        public S3Reward Reward {
            get {
                if (_reward == null) {
                    if (RewardCollection.IsLoaded) {
                        var position = this.Arguments.GetInt("position");
                        if (position < 0) { position = 0; }
                        this._reward = RewardCollection.GetRewards()[position];
                    }
                    return this._reward;
                }
                else {
                    return this._reward;
                }
            }
        }

        /// <summary>
        /// Fetches all rewards again under the activity indicator and replaces the collection, then
        /// resolves this page's reward anew. A negative position keeps the reward cached before.
        /// </summary>
        public async Task UpdateReward(System.Threading.CancellationTokenSource tokenSource = null) {
            var response = await ((BaseActivity)this.Activity).InvokeWithActivityIndicator(NetworkService.Current.GetS3Rewards(tokenSource?.Token ?? System.Threading.CancellationToken.None), tokenSource).ConfigureAwait(false);
            RewardCollection.UpdateRewards(response);
            if (RewardCollection.IsLoaded) {
                var position = this.Arguments.GetInt("position");
                if (position < 0) { return; }
                this._reward = RewardCollection.GetRewards()[position];
            }
        }

        private int _currentPosition;
        protected async Task SetRewardHeaderData(bool shouldReload = false, System.Threading.CancellationTokenSource tokenSource = null)
        {
            // Returns early when the fragment has no activity, before any position is read or data
            // fetched.
            if(this.Activity == null) { return; }

            this._currentPosition = this.Arguments.GetInt("position");

            if (shouldReload)
            {
                await UpdateReward(tokenSource);
            }

            CrossCurrentActivity.Current.Activity.RunOnUiThread(() =>
            {
                BindReward();
                // The dots are rebuilt from scratch on each call so that repeated binds do not
                // stack them.
                this._layoutDots.RemoveAllViews();

                // A single reward draws no dots. With three rewards at position 1, the row is
                // gray, black, gray.
                if (RewardCollection.Count > 1) {
                    for (int i = 0; i < RewardCollection.Count; i++) {

                        LayoutInflater inflater = (LayoutInflater)CrossCurrentActivity.Current.Activity.GetSystemService(Android.Content.Context.LayoutInflaterService);
                        if (i == this._currentPosition) {
                            this._layoutDots.AddView(inflater.Inflate(Resource.Layout.custom_black_dot, null));
                        }
                        else {
                            this._layoutDots.AddView(inflater.Inflate(Resource.Layout.custom_gray_dot, null));
                        }
                    }
                }

                // Arrows hide at the ends: with three rewards, position 0 hides the left arrow and
                // position 2 hides the right one. A single reward at position 0 hides both.
                this._imageViewLeftArrow.Visibility = _currentPosition == 0 ? Android.Views.ViewStates.Invisible : Android.Views.ViewStates.Visible;
                this._imageViewRightArrow.Visibility = _currentPosition == (RewardCollection.Count - 1) ? Android.Views.ViewStates.Invisible : Android.Views.ViewStates.Visible;
            });
        }

        private void BindReward()
        {
            // Nothing is bound until the reward can be resolved from a loaded collection.
            if (this.Reward == null) { return; }

            // The second detail line is capped at three lines and ends with an ellipsis when it
            // runs longer.
            this._textViewDetailTwo.SetMaxLines(3);
            this._textViewDetailTwo.Ellipsize = TextUtils.TruncateAt.End;

            if (!string.IsNullOrEmpty(this.Reward.ImageUrl)) {
                Picasso.Get().Load(this.Reward.ImageUrl).
                               Placeholder(Resource.Drawable.loading_photo).
                               Error(Resource.Drawable.loading_photo).
                               Into(this._imageViewRewardBackground);
            }

            if (!string.IsNullOrEmpty(this.Reward.BackgroundColor))
            {
                // BackgroundColor must be text Color.ParseColor accepts, such as "#RRGGBB".
                Color rewardCardBackgroundColor = Color.ParseColor(this.Reward.BackgroundColor);
                this._layoutReward.SetBackgroundColor(rewardCardBackgroundColor);
            }

            // Any reward that is not Visa gets the other logo resource.
            this._imageViewRewardCardType.SetImageResource(this.Reward.IsVisa ? Resource.Drawable.logo_white_visa_blue : Resource.Drawable.logo_white_mc_orange);
            this._textViewTitle.Text = this.Reward.Title;
            this._textViewDetailOne.Text = this.Reward.DetailOne;
            this._textViewDetailTwo.Text = this.Reward.DetailTwo;
            this._textViewDetailThree.Text = this.Reward.DetailThree;
            this._buttonRewardAction.Text = Text.S3_Card_Summary_View_Card;
        }

        protected async Task SetBanner(System.Threading.CancellationTokenSource tokenSource = null)
        {
            // Brand images are fetched once and kept in ContentImageCollection, and later calls
            // reuse them.
            if (!ContentImageCollection.IsLoaded)
            {
                var response = await NetworkService.Current.GetBrandImages(tokenSource.Token).ConfigureAwait(false);
                ContentImageCollection.SetContentImages(response.ContentImages);
            }

            var rewardCardsImage = ContentImageCollection.GetContentImage(ContentKey.RewardCardsBanner);

            this.Activity?.RunOnUiThread(() =>
            {
                // Without a banner URL the bundled rewards banner is shown, and a failed remote
                // load also falls back to it.
                if (!string.IsNullOrEmpty(rewardCardsImage?.ImageUrl))
                {
                    Picasso.Get().Load(rewardCardsImage.ImageUrl).
                    Error(Resource.Drawable.rewards_banner).
                    Into(this._imageViewBanner);
                }
                else
                {
                    Picasso.Get().Load(Resource.Drawable.rewards_banner).
                    Placeholder(Resource.Drawable.rewards_banner).
                    Into(this._imageViewBanner);
                }
            });
        }

        [InjectOnClick(Resource.Id.imageViewLeftArrow)]
        protected async void LeftArrow_Click(object sender, EventArgs e)
        {
            // Targets the page before the position stored by SetRewardHeaderData; the left arrow
            // is hidden on the first page.
            SwipeReward(this._currentPosition - 1);
        }

        private void SwipeReward(int newPosition)
        {
            this.Activity?.RunOnUiThread(() => {
                // The pager is looked up on the activity by id, and if it is absent the click does
                // nothing.
                var viewPager = this.Activity.FindViewById<ViewPager>(Resource.Id.viewPager);

                if (viewPager != null)
                {
                    viewPager.SetCurrentItem(newPosition, true);
                }
            });
        }

        [InjectOnClick(Resource.Id.buttonRewardAction)]
        protected async void ViewCard_Click(object sender, EventArgs e)
        {
            // Uses the reward cached by Reward or UpdateReward and passes only its Visa flag to
            // the detail screen.
            var card = RewardCollection.RewardToCard(_reward);

            var intent = new Android.Content.Intent(this.Activity, typeof(CardDetailActivity));
            intent.PutExtra("IsVisa", card.IsVisa);
            StartActivity(intent);
        }

        [InjectOnClick(Resource.Id.imageViewRightArrow)]
        protected async void RightArrow_Click(object sender, EventArgs e)
        {
            // Targets the next page; the right arrow is hidden on the last page.
            SwipeReward(this._currentPosition + 1);
        }
    }
}
