/*
 * A tab screen that lists the user's rewards, or goes straight to one reward's screen. OnAttach
 * subscribes to RewardCollection.Updated and starts a refresh without waiting for it. The Updated
 * handler then picks a layout on the UI thread. With more than one reward it shows the list. With
 * exactly one, it replaces the benefit_view container with the shop-online or store-locator
 * screen. With none, it hides the list. OnResume fetches brand images if needed and loads the
 * banner. Tapping a row opens StoreDetailActivity with that row's index.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.CardView.Widget;
using AndroidX.Fragment.App;
using AndroidX.LocalBroadcastManager.Content;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Plugin.CurrentActivity;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Droid.Adapters;
using Pelralix.Mobile.CALVIREL.Resources;
using Pelralix.Mobile.CALVIREL.Services;
using System;
using System.Linq;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Xamarin.Essentials;
using static Android.Content.Res.Resources;
using static AndroidX.RecyclerView.Widget.RecyclerView;

namespace Pelralix.Mobile.CALVIREL.Droid.Fragments
{
    public class BenefitSelectionFragment : BaseFragment, IFragmentVisible
    {
        /// <summary>
        /// Cheeseknife fills these fields in OnCreateView; they are null before that call.
        /// </summary>
        [InjectView(Resource.Id.rewards_recyclerview)]
        private RecyclerView _rewardsRecyclerView;
        [InjectView(Resource.Id.benefit_selection_cardview)]
        private CardView _cardView;
        [InjectView(Resource.Id.rewards_select_container)]
        private LinearLayout _container;
        [InjectView(Resource.Id.benefit_selection_image)]
        private ImageView _imageViewBanner;

        private BenefitSelectionAdapter _adapter;

        /// <summary>
        /// The arguments bundle is empty; the fragment reads its data from RewardCollection.
        /// </summary>
        public static BenefitSelectionFragment NewInstance()
        {
            var args = new Bundle();
            return new BenefitSelectionFragment { Arguments = args };
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.benefit_selection, container, false);
            Cheeseknife.Inject(this, view);
            // The adapter is attached here, before the view is returned, so the list has an
            // adapter from the first layout pass.
            SetupAdapter();
            return view;
        }

        public override async void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // A page that is not visible skips the refresh here; BecameVisible does it later.
            if (IsVisible)
            {
                await BecameVisible(shouldReload: true);
            }
        }

        public override async void OnResume()
        {
            base.OnResume();

            // The banner is reloaded on each resume, so an image set that has loaded since the
            // last resume shows up.
            await SetBanner();
        }

        private void RewardCollection_Updated(object sender, RewardCollectionUpdatedEventArgs e)
        {
            RunOnUIThread(() =>
            {
                // Events that arrive while the fragment is paused are dropped. The next OnResume
                // does not replay them.
                if (!IsResumed)
                {
                    return;
                }

                // For example, a Count of 3 shows the list; a Count of 1 hides the list and opens
                // that single reward's screen.
                if (e.Count > 1)
                {
                    _container.Visibility = ViewStates.Visible;
                    SetupAdapter();
                    _adapter.NotifyDataSetChanged();
                }
                else
                {
                    _container.Visibility = ViewStates.Gone;

                    if (e.Count == 1)
                    {
                        var reward = RewardCollection.GetRewards().First();

                        if (reward.IsVisa)
                        {
                            ShopOnlineFragment fragment = ShopOnlineFragment.NewInstance(reward.PromotionId, reward.IsVisa);
                            // The cast to BaseActivity assumes the current activity is one.
                            // AddToBackStack lets Back return to this screen.
                            FragmentTransaction ft = ((CrossCurrentActivity.Current.Activity as BaseActivity).SupportFragmentManager).BeginTransaction();
                            ft.Replace(Resource.Id.benefit_view, fragment);
                            ft.AddToBackStack(null);
                            ft.Commit();
                        }
                        else
                        {
                            StoreLocatorFragment fragment = StoreLocatorFragment.NewInstance(reward.PromotionId);
                            FragmentTransaction ft = ((CrossCurrentActivity.Current.Activity as BaseActivity).SupportFragmentManager).BeginTransaction();
                            ft.Replace(Resource.Id.benefit_view, fragment);
                            ft.AddToBackStack(null);
                            ft.Commit();
                        }
                    }
                }
            });
        }

        public override async Task BecameVisible(bool shouldReload = false)
        {
            await base.BecameVisible(shouldReload);

            // This re-checks visibility after the base call, so a page the pager has hidden does
            // not rebind.
            if (!IsVisible)
            {
                return;
            }

            RunOnUIThread(() =>
            {
                SetupAdapter();
                // The null check only matters if BecameVisible runs before OnCreateView has set up
                // the adapter.
                _adapter?.NotifyDataSetChanged();
            });
        }

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
            // Removing the handler before adding it keeps a second attach from registering it
            // twice.
            RewardCollection.Updated -= RewardCollection_Updated;
            RewardCollection.Updated += RewardCollection_Updated;

            // The returned task is not awaited; results arrive through the Updated event.
            RewardCollection.GetRewardsAsync(true);
        }

        public override void OnAttachFragment(Fragment childFragment)
        {
            base.OnAttachFragment(childFragment);
        }

        protected async Task SetBanner()
        {
            if (!ContentImageCollection.IsLoaded)
            {
                // ConfigureAwait(false) means the code after this may run off the UI thread, which
                // is why the image load below goes through RunOnUiThread.
                var brandImageResponse = await NetworkService.Current.GetBrandImages().ConfigureAwait(false);
                ContentImageCollection.SetContentImages(brandImageResponse.ContentImages);
            }

            var banner = ContentImageCollection.GetContentImage(ContentKey.BenefitSelectionBanner);
            // Activity is null once the fragment is detached, and then the banner is skipped.
            Activity?.RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(banner?.ImageUrl))
                {
                    // If the download fails, the bundled graphic is shown instead.
                    Square.Picasso.Picasso.Get().Load(banner.ImageUrl).Error(Resource.Drawable.benefit_selection_graphic).Into(_imageViewBanner);
                }
                else
                {
                    Square.Picasso.Picasso.Get()
                        .Load(Resource.Drawable.benefit_selection_graphic)
                        .Placeholder(Resource.Drawable.benefit_selection_graphic)
                        .Into(_imageViewBanner);
                }
            });
        }

        /// <summary>
        /// Only the first call builds anything, so later calls from the event handlers cost nothing
        /// and never stack a second OverlapDecoration.
        /// </summary>
        private void SetupAdapter()
        {
            if (_adapter == null)
            {
                _adapter = new BenefitSelectionAdapter();
                _adapter.ItemClick += BenefitClick;

                _rewardsRecyclerView.AddItemDecoration(new OverlapDecoration());

                _rewardsRecyclerView.SetLayoutManager(new LinearLayoutManager(CrossCurrentActivity.Current.Activity));
                _rewardsRecyclerView.SetAdapter(_adapter);
            }
        }

        private void BenefitClick(object sender, RecyclerClickEventArgs e)
        {
            Intent intent = new Intent(Activity, typeof(Activities.StoreDetailActivity));
            // Passes only the tapped row's position. StoreDetailActivity has to read the same
            // RewardCollection for that index to point at the same reward.
            intent.PutExtra("Index", e.Position);
            StartActivity(intent);
        }
    }
}
