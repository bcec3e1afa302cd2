/*
 * Shows the details of one reward in a fragment, with a toolbar whose back arrow closes the
 * screen. Each resume looks up the reward by the Index extra and picks a fragment based on IsVisa:
 * the online-shop fragment for Visa rewards and the store-locator fragment for the rest. The
 * chosen fragment replaces the container's content and is told it became visible once the commit
 * has been applied.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using System;
using Com.Lilarcor.Cheeseknife;
using Java.Lang;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using Pelralix.Mobile.CALVIREL.Droid.Fragments;
using Pelralix.Mobile.CALVIREL.Models.Benefit;
using Pelralix.Mobile.CALVIREL.Services;

namespace Pelralix.Mobile.CALVIREL.Droid.Activities
{
    [Activity(Label = "@string/app_name", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait)]
    public class StoreDetailActivity : BaseActivity
    {
        protected override int LayoutResource => Resource.Layout.activity_detail;

        [InjectView(Resource.Id.toolbar)]
        Toolbar toolbar;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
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

            // Index defaults to 0, so a missing extra shows the first reward. An index outside the
            // list returned by GetRewards throws.
            var rewardIndex = Intent.GetIntExtra("Index", 0);
            var selectedReward = RewardCollection.GetRewards()[rewardIndex];

            if (selectedReward.IsVisa) 
            {
                // The online-shop fragment receives the promotion id and the Visa flag. The store
                // locator receives only the promotion id.
                ShowCardDetail(ShopOnlineFragment.NewInstance(selectedReward.PromotionId, selectedReward.IsVisa));
            }
            else
            {
                ShowCardDetail(StoreLocatorFragment.NewInstance(selectedReward.PromotionId));

            }
        }

        void ShowCardDetail(BaseFragment f)
        {
            var fragmentTransaction = SupportFragmentManager.BeginTransaction();

            fragmentTransaction.Replace(Resource.Id.container, f);

            // Runs after the replacement is applied, so BecameVisible reaches an attached
            // fragment.
            fragmentTransaction.RunOnCommit(new Runnable(async () =>
            {
                await f.BecameVisible(false);
            }));

            // CommitAllowingStateLoss does not throw after the state has been saved, but the
            // change may then be missing when the activity is restored.
            fragmentTransaction.CommitAllowingStateLoss();
        }
    }
}
