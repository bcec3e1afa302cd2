/*
 * Shows one benefit in a modal dialog, and briefly shows a text banner, for the activities derived
 * from this class. ShowProductDialog stores the benefit and builds the dialog on the UI thread.
 * BindOffer then fills the dialog's views from that stored benefit. The detail link dismisses the
 * dialog and opens HSBenefitDetailActivity with the benefit as JSON. The close button and a cancel
 * both end in the abstract CloseProductDialog, which each subclass supplies. ShowMessage shows the
 * banner for four seconds and then hides it.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Square.Picasso;
using System;
using System.Threading.Tasks;
using Com.Lilarcor.Cheeseknife;
using Pelralix.Mobile.CALVIREL.Resources;
using Pelralix.Mobile.CALVIREL.Services;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    /// <summary>
    /// Implements the cancel listener so that a cancelled dialog reaches CloseProductDialog through
    /// OnCancel.
    /// </summary>
    public abstract class BaseHSBenefitLookupActivity : BaseActivity, IDialogInterfaceOnCancelListener
    {
        [InjectView(Resource.Id.RelativeLayoutMessage)]
        protected RelativeLayout _layoutMessage;

        [InjectView(Resource.Id.TextViewMessage)]
        protected TextView _textviewMessage;

        /// <summary>
        /// Shared by ShowProductDialog, BindOffer and the click handlers, which read it when
        /// clicked rather than when bound. ShowProductDialog assigns it before its checks, so a
        /// call made while a dialog is open still replaces the benefit those handlers use.
        /// </summary>
        Benefit _benefit;
        protected Dialog _productDialog;

        protected abstract void CloseProductDialog();

        protected void ShowProductDialog(Benefit benefit)
        {
            _benefit = benefit;

            // A null benefit shows nothing, but it still leaves _benefit null.
            if (_benefit == null)
            {
                return;
            }

            // Allows only one dialog at a time: a call made while one is showing builds nothing.
            if (_productDialog != null && _productDialog.IsShowing)
            {
                return;
            }

            // The dialog is built inside RunOnUiThread, so callers may invoke this from a
            // background continuation.
            RunOnUiThread(() =>
            { 
                var view = LayoutInflater.Inflate(Resource.Layout.dialog_benefit, null);

                _productDialog = new Dialog(this);
                _productDialog.SetContentView(view);
                // Touching outside the dialog does not cancel it, but the back key still cancels
                // it and reaches OnCancel.
                _productDialog.SetCanceledOnTouchOutside(false);
                _productDialog.SetOnCancelListener(this);

                view.FindViewById<RelativeLayout>(Resource.Id.LinearLayoutClose).Click += CloseButtonEvent();

                var textViewOfferDetailLink = view.FindViewById<TextView>(Resource.Id.TextViewOfferDetailLink);
                textViewOfferDetailLink.Click += (s, e) =>
                {
                    // Dismiss does not fire the cancel listener, so CloseProductDialog is not
                    // called on this path.
                    _productDialog.Dismiss();

                    var intent = new Intent(this, typeof(HSBenefitDetailActivity));
                    // The detail screen receives the whole benefit as a JSON string under the
                    // "OfferDetail" extra.
                    intent.PutExtra("OfferDetail", JsonConvert.SerializeObject(_benefit));
                    StartActivity(intent);
                };

                BindOffer(view, textViewOfferDetailLink);

                _productDialog.Show();
            });
        }

        protected async Task ShowMessage(string message, int color)
        {

            RunOnUiThread(() =>
            {
                _layoutMessage.Visibility = Android.Views.ViewStates.Visible;
                _textviewMessage.Text = message;
            });            

            // ConfigureAwait(false) lets the wait resume off the UI thread, which is why the hide
            // step goes through RunOnUiThread again.
            await Task.Delay(TimeSpan.FromSeconds(4)).ConfigureAwait(false);

            RunOnUiThread(() =>
            {
                _layoutMessage.Visibility = Android.Views.ViewStates.Gone;
            });
        }

        /// <summary>
        /// Each call returns a new delegate that only forwards to the subclass's
        /// CloseProductDialog.
        /// </summary>
        protected EventHandler CloseButtonEvent()
        {
            return (send, ev) =>
            {
                CloseProductDialog();
            };
        }

        void BindOffer(View view, TextView textViewOfferDetailLink)
        {
            var imageViewOffer = view.FindViewById<ImageView>(Resource.Id.ImageViewOffer);
            // The image is requested only for a non-empty URL; otherwise the view keeps whatever
            // the layout gives it.
            if (!string.IsNullOrEmpty(_benefit.ImageUrl))
            {
                Picasso.Get().Load(_benefit.ImageUrl).Placeholder(Resource.Drawable.fpo_retailer_logo).Into(imageViewOffer);
            }

            var textViewOfferBrand = view.FindViewById<TextView>(Resource.Id.TextViewOfferBrand);
            textViewOfferBrand.Text = _benefit.Brand;

            // string.Join writes a null part as empty, so Name "Milk", no restriction and
            // requirement "Buy 2" give "Milk, , Buy 2".
            view.FindViewById<TextView>(Resource.Id.TextViewOfferName).Text =
                string.Join(", ", _benefit.Name, _benefit.RestrictionsDescription, _benefit.PurchaseRequirementDescription);

            var textViewOfferDescription = view.FindViewById<TextView>(Resource.Id.TextViewOfferDescription);
            // The trailing space is the character the perk image replaces: in "Save up to $5.00 "
            // the span covers only that final space. The currency text follows the current
            // culture.
            var textToSpan = new SpannableStringBuilder($"Save up to {_benefit.SavingsAmount.ToString("c")} ");
            if (_benefit.HasFreshProducePerks)
            {
                var imageSpan = new ImageSpan(this, Resource.Drawable.Perk2, SpanAlign.Baseline);
                textToSpan.SetSpan(imageSpan, textToSpan.Length() - 1, textToSpan.Length(), SpanTypes.InclusiveExclusive);

                textViewOfferDescription.SetText(textToSpan, TextView.BufferType.Spannable);
            }
            else
            {
                textViewOfferDescription.Text = textToSpan.ToString();
            }

            var buttonAddFavorite = view.FindViewById<ImageButton>(Resource.Id.ButtonAddFavorite);

            // A benefit that must be unlocked and is not yet unlocked shows the lock image and the
            // unlock text in place of the favourite button, and relabels the detail link.
            if (_benefit.UnlockRequired && !_benefit.IsUnlocked)
            {
                view.FindViewById<ImageView>(Resource.Id.ImageViewOfferFPP).Visibility =
                    Android.Views.ViewStates.Visible;
                buttonAddFavorite.Visibility = Android.Views.ViewStates.Gone;
                view.FindViewById<TextView>(Resource.Id.TextViewOfferLock).Text =
                    _benefit.GetUnlockText();
                textViewOfferDetailLink.Text = Text.Offer_Grab_This_Offer;
            }
            else
            {
                // The icon and the local flag flip before the network call, and the call's outcome
                // is not checked, so the screen shows the new state whatever the server does.
                buttonAddFavorite.Click += async (a, c) =>
                {
                    var flag = !_benefit.GetIsFavorite();
                    buttonAddFavorite.SetImageResource(flag ? Resource.Drawable.icon_favorite : Resource.Drawable.icon_star);
                    _benefit.SetIsFavorite(flag);

                    await NetworkService.Current.SetFavorite(_benefit.BenefitId, flag);
                };
                buttonAddFavorite.SetImageResource(_benefit.GetIsFavorite() ? Resource.Drawable.icon_favorite : Resource.Drawable.icon_star);
            }

            var textViewActivatedTill = view.FindViewById<TextView>(Resource.Id.TextViewActivatedTill);
            var expirationDays = 0;
            if (_benefit.IsValidEffectiveEndDate())
            {
                var expirationDate = DateTime.Parse(_benefit.EffectiveEndDate);
                // Days left count today: an end date of tomorrow gives 1 + 1 = 2, and an end date
                // of today gives 1.
                expirationDays = (expirationDate.Subtract(DateTime.Now.Date).Days + 1);
            }

            // expirationDays stays 0 when the end date is not valid, so the expiry text is shown
            // in that case. It is also shown for past dates and for up to three days left.
            if (expirationDays <= 3)
            {
                textViewActivatedTill.Text = _benefit.GetExpirationText();
            }
            else
            {
                textViewActivatedTill.Visibility = Android.Views.ViewStates.Gone;
            }

            var benefitRequirementTextviewLabel = view.FindViewById<TextView>(Resource.Id.TextViewActivatedRequirement);
            SetOfferDetailText(_benefit.GetAvailabilityString(), benefitRequirementTextviewLabel);
        }

        /// <summary>
        /// An empty or null text hides the label rather than leaving it blank.
        /// </summary>
        static void SetOfferDetailText(string offerDetailText, TextView textView)
        {
            if (!string.IsNullOrEmpty(offerDetailText))
            {
                textView.Text = offerDetailText;
                return;
            }
            textView.Visibility = Android.Views.ViewStates.Gone;
        }

        public void OnCancel(IDialogInterface dialog)
        {
            CloseProductDialog();
        }
    }
}
