/*
 * Shows a two-column grid of syndicated offers fetched from the network and lets the user clip an
 * offer by tapping it. OnCreate wires the toolbar's back button, awaits the offer list behind an
 * activity indicator, then builds the adapter and grid on the UI thread. A tap sends a clip
 * request, then marks the item and its star image on success or shows an alert otherwise.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.LocalBroadcastManager.Content;
using Com.Lilarcor.Cheeseknife;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Services;
using Android.Content;
using Square.Picasso;
using System;
using System.Threading.Tasks;
using Pelralix.Mobile.CALVIREL.Models.Benefit;
using Pelralix.Mobile.MerchantLink.Droid.Adapters;

namespace Pelralix.Mobile.CALVIREL.Droid
{
	[Activity(Label = "@string/app_name", ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class SyndicatedOffersActivity : BaseActivity
	{
		protected override int LayoutResource => Resource.Layout.syndicatedoffers;

		[InjectView(Resource.Id.toolbar)]
        private Toolbar toolbar;

        [InjectView(Resource.Id.recyclerview_benefits)]
        private RecyclerView _recyclerViewOffers;

        private SyndicatedOffersAdapter _adapter;

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Fills the InjectView fields; the toolbar check below lets a layout without a toolbar
            // still load.
            Cheeseknife.Inject(this);

            if (toolbar != null)
            {
                SetSupportActionBar(toolbar);

                SupportActionBar.SetDisplayShowTitleEnabled(false);
                SupportActionBar.SetDisplayHomeAsUpEnabled(true);

                toolbar.NavigationClick += (sender, e) =>
                {
                    Finish();
                };
            }

            // ConfigureAwait(false) lets the continuation run off the UI thread, which is why the
            // views are touched only inside RunOnUiThread.
            var response = await InvokeWithActivityIndicator(NetworkService.Current.GetSyndicatedOffers()).ConfigureAwait(false);

            RunOnUiThread(() =>
            {
                _adapter = new SyndicatedOffersAdapter(response.Benefits);

                // Every position spans one column, so with the span count of 2 each row holds two
                // offers.
                var spanSizeLookup = new CustomSpanSizeLookup(position => 1);

                var layout = new GridLayoutManager(this, 2);
                layout.SetSpanSizeLookup(spanSizeLookup);

                _adapter.ItemClick += Adapter_ItemClick;

                _recyclerViewOffers.SetLayoutManager(layout);
                _recyclerViewOffers.SetAdapter(_adapter);
            });
        }

        private async void Adapter_ItemClick(object sender, RecyclerClickEventArgs e)
        {
            var currentBenefit = _adapter.GetItem(e.Position);

            // Only offers with a nonzero id and a non-empty reference are clipped; any other tap
            // does nothing.
            if (currentBenefit.SyndicatedOfferId != 0 && !string.IsNullOrEmpty(currentBenefit.SyndicatorRefId))
            {
                var response = await InvokeWithActivityIndicator(NetworkService.Current.ClipSyndicatedOffer(currentBenefit.PromotionId, currentBenefit.SyndicatorRefId, currentBenefit.SyndicatedOfferId)).ConfigureAwait(false);

                RunOnUiThread(() =>
                {
                    // Only a Value of 1 counts as success; any other value falls through to the
                    // alert, which prefers the server's message over the default text.
                    if (response.Value == 1)
                    {
                        _adapter.UpdateItem(currentBenefit, e.Position);

                        var imageView = e.View.FindViewById<ImageButton>(Resource.Id.benefit_image_clipstar);
                        Picasso.Get().Load(Resource.Drawable.star_clipped).Into(imageView);
                    }
                    else
                    {
                        DisplayAlert(Resources.GetString(Resource.String.warning_title), !string.IsNullOrEmpty(response.Message) ? response.Message : Resources.GetString(Resource.String.syndicated_offer_clip_fail_message));
                    }
                });

                // The broadcast is sent after every clip request, whatever its result.
                var intent = new Intent("com.pelralix.calvirel.clipoffermessage");
                LocalBroadcastManager.GetInstance(this).SendBroadcast(intent);

                // Clearing both identifiers makes later taps on this item fail the check above.
                currentBenefit.SyndicatedOfferId = 0;
                currentBenefit.SyndicatorRefId = string.Empty;
    }
        }
	}
}
