/*
 * Shows the rewards held in RewardCollection as a RecyclerView list. The adapter takes its count
 * and rows straight from RewardCollection, so it only reflects new data after a notify call. Each
 * view holder fills its views through Cheeseknife and reports taps through the base adapter's
 * OnClick with the row's position.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.CardView.Widget;
using AndroidX.LocalBroadcastManager.Content;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Plugin.CurrentActivity;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Droid.Helpers;
using Pelralix.Mobile.CALVIREL.Resources;

namespace Pelralix.Mobile.CALVIREL.Droid.Fragments
{
    public class BenefitSelectionAdapter : BaseRecycleViewAdapter
    {
        /// <summary>
        /// RewardCollection is read on every call and is not copied, so the count matches whatever
        /// the collection holds at that moment.
        /// </summary>
        public override int ItemCount => RewardCollection.Count;

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.benefit_item, parent, false);

            return new BenefitViewHolder(itemView, parent.Context, OnClick);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // This assumes GetRewards returns items in the same order each time, so that a
            // position matches the count given above.
            var reward = RewardCollection.GetRewards()[position];
            (holder as BenefitViewHolder).BindView(reward);
        }
    }

    public class BenefitViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.container_layout)]
        private LinearLayout _viewContainerLayout;
        [InjectView(Resource.Id.benefit_textview)]
        private TextView _textView;
        [InjectView(Resource.Id.benefit_logo)]
        private ImageView _imageLogoView;

        private Context _context;

        public BenefitViewHolder(View itemView, Context context, System.Action<RecyclerClickEventArgs> onClickListner) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            this._context = context;

            // AdapterPosition is read when the tap happens, not when the holder is built, so a
            // recycled holder reports the row it is bound to now.
            itemView.Click += (sender, e) => onClickListner(new RecyclerClickEventArgs { View = itemView, Position = AdapterPosition });
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        public void BindView(S3Reward reward)
        {
            // Visa rewards get a separate logo drawable; all others share the default one.
            var drawableId = reward.IsVisa ? Resource.Drawable.RewardButtonDefaultVisa : Resource.Drawable.RewardButtonDefault;
            _imageLogoView.SetImageDrawable(_context.GetDrawable(drawableId));
            _textView.Text = reward.Title;
            // The cell background is set again on every bind, so a recycled holder starts from the
            // plain cell before any tint is applied.
            _viewContainerLayout.Background = _context.GetDrawable(Resource.Drawable.BenefitSelectionCell);

            if (!string.IsNullOrEmpty(reward.BackgroundColor))
            {
                // Trim lets a value with padding, such as " #FF8800 ", parse. Android's ParseColor
                // accepts "#RRGGBB", "#AARRGGBB" or a colour name, and throws on anything else.
                var color = Android.Graphics.Color.ParseColor(reward.BackgroundColor.Trim());
                // With no colour, the untinted cell background from above stays in place.
                _viewContainerLayout.Background.SetTint(color);
            }
        }
    }
}
