/*
 * Shows the details of one card from CardCollection inside a fragment, with a toolbar whose back
 * arrow closes the screen. On every resume it chooses a card from the intent extras, replaces the
 * fragment in the container and, once the transaction is committed, tells the new fragment that it
 * became visible.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using Com.Lilarcor.Cheeseknife;
using Java.Lang;
using System;
using System.Linq;
using Pelralix.Mobile.CALVIREL.Models.User;
using Pelralix.Mobile.CALVIREL.Models.Benefit;
using Pelralix.Mobile.CALVIREL.Services;

namespace Pelralix.Mobile.CALVIREL.Droid.Activities
{
    [Activity(Label = "@string/app_name", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait)]
    public class CardDetailActivity : BaseActivity
    {
        protected override int LayoutResource => Resource.Layout.activity_detail;

        [InjectView(Resource.Id.toolbar)]
        Toolbar toolbar;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            // Without a toolbar in the layout there is no action bar or back arrow, but the detail
            // fragment is still shown.
            if (toolbar != null)
            {
                SetSupportActionBar(toolbar);
                SupportActionBar.SetDisplayShowTitleEnabled(false);
                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                toolbar.NavigationClick += (object sender, Toolbar.NavigationClickEventArgs e) =>
                {
                    Finish();
                };
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            var isVisa = Intent.GetBooleanExtra("IsVisa", false);
            // Chooses the first card whose IsVisa matches the extra, or null if none matches. A
            // Position of 0 or more overrides that choice. For example, IsVisa=true with
            // Position=2 shows Cards[2] whatever its type. Position defaults to -1 when absent.
            var selectedCard = CardCollection.Cards.FirstOrDefault(t => t.IsVisa == isVisa);
            var cardPosition = Intent.GetIntExtra("Position", -1);
            if (cardPosition > -1)
            {
                selectedCard = CardCollection.Cards[cardPosition];
            }
            ShowCardDetail(CardDetailFragment.NewInstance(selectedCard));
        }

        void ShowCardDetail(CardDetailFragment f)
        {
            var fragmentTransaction = SupportFragmentManager.BeginTransaction();

            fragmentTransaction.Replace(Resource.Id.container, f);
            // RunOnCommit runs only after the replacement has been applied, so BecameVisible is
            // called on a fragment that is already attached. The async lambda returns to the
            // Runnable at its first await.
            fragmentTransaction.RunOnCommit(new Runnable(async () =>
            {
                await f.BecameVisible(false);
            }));

            // Commit, unlike CommitAllowingStateLoss, throws if the activity state has already
            // been saved.
            fragmentTransaction.Commit();
        }
    }
}
