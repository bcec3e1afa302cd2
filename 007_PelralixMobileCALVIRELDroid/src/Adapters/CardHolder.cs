/*
 * A RecyclerView view holder for one card item. The constructor binds the view fields from the
 * layout and attaches three click handlers. The benefit-summary row opens a new screen. The help
 * row reports the click and shows or hides the help panel. The barcode button reports the click to
 * the caller. BindCard fills in the help text and loads the card image through Picasso, using the
 * empty-card drawable when there is no image.
 */
using System;
using Android.Content;
using AndroidX.CardView.Widget;
using AndroidX.RecyclerView.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Models.User;
using Square.Picasso;

namespace Pelralix.Mobile.CALVIREL.Droid.Adapters
{
    public class CardHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.cardviewHelp)]
        private CardView _cardviewHelp;

        [InjectView(Resource.Id.layoutCardHelp)]
        private RelativeLayout _layoutCardHelp;

        [InjectView(Resource.Id.layoutBenefitSummary)]
        private RelativeLayout _layoutBenefitSummary;

        [InjectView(Resource.Id.buttonGetBarcode)]
        private Button _buttonGetBarcode;

        [InjectView(Resource.Id.textviewCardHelp)]
        private TextView _textviewCardHelp;

        [InjectView(Resource.Id.imageviewCard)]
        private ImageView _imageviewCard;

        private Context _context;

        public CardHolder(View itemView, Context context, Action<RecyclerClickEventArgs> getBarcodeClickListener, Action<RecyclerClickEventArgs> helpClickListener) : base(itemView)
        {
            // The fields marked [InjectView] only point at views after this call, so it must run
            // before any handler is attached below.
            Cheeseknife.Inject(this, itemView);
            _context = context;

            _layoutBenefitSummary.Click += (sender, e) =>
            {
                // The summary screen is started straight from the passed context; the adapter's
                // listeners are not told about this click.
                var intent = new Intent(context, typeof(BenefitsSummaryActivity));
                context.StartActivity(intent);
            };

            _layoutCardHelp.Click += (sender, e) =>
            {
                // AdapterPosition is read when the click happens, so the reported position follows
                // the holder as it is rebound to other items.
                helpClickListener(new RecyclerClickEventArgs { View = itemView, Position = AdapterPosition });

                // Gone becomes Visible, and any other state, Visible or Invisible, becomes Gone.
                _cardviewHelp.Visibility = _cardviewHelp.Visibility == ViewStates.Gone ? ViewStates.Visible : ViewStates.Gone;
            };

            _buttonGetBarcode.Click += (sender, e) =>
            {
                getBarcodeClickListener(new RecyclerClickEventArgs { View = itemView, Position = AdapterPosition });
            };
        }

        public void BindCard(Card card)
        {
            _textviewCardHelp.Text = card.HelpText;

            // When there is no URL, the empty-card drawable is loaded directly. When a URL fails
            // to load, Error shows that same drawable, so the card never stays blank.
            if (!string.IsNullOrEmpty(card?.ImageUrl))
            {
                Picasso.With(_context).Load(card.ImageUrl).Error(Resource.Drawable.imageviewEmptyCard).Into(_imageviewCard);
            }
            else
            {
                Picasso.With(_context).Load(Resource.Drawable.imageviewEmptyCard).Placeholder(Resource.Drawable.imageviewEmptyCard).Into(_imageviewCard);
            }
        }
    }
}
