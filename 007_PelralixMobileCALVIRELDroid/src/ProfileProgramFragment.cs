/*
 * Shows the user's program summary: a banner image, lifetime savings, a rewards list, and links to
 * the terms and privacy pages. BecameVisible loads rewards, cards and the account summary under
 * the progress indicator and fills the savings and rewards views on the UI thread. It then loads
 * and shows the banner. A local broadcast receiver is registered in OnCreate and removed in
 * OnDestroy. Any of its three actions reaches ProcessMessage, which reloads through
 * BecameVisible(true). Tapping a reward switches to the first tab and pages to the same position
 * there.
 */
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.LocalBroadcastManager.Content;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager.Widget;
using Com.Lilarcor.Cheeseknife;
using Google.Android.Material.Tabs;
using Plugin.CurrentActivity;
using Pelralix.Mobile.CALVIREL.Droid.Adapters;
using Pelralix.Mobile.CALVIREL.Droid.Fragments;
using Pelralix.Mobile.CALVIREL.Models.Benefit;
using Pelralix.Mobile.CALVIREL.Services;
using Square.Picasso;
using static Pelralix.Mobile.CALVIREL.Services.AppTrackingService;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    public class ProfileProgramFragment : BaseFragment, Pelralix.Mobile.Droid.IFragmentVisible
    {
        #region Private Fields 
        [InjectView(Resource.Id.image_view_banner)] ImageView imageViewBanner;
        [InjectView(Resource.Id.textviewLifetimeSavingsLabel)] TextView textviewLifetimeSavingsLabel;
        [InjectView(Resource.Id.textviewLifetimeSavings)] TextView textviewLifetimeSavings;
        [InjectView(Resource.Id.recyclerViewRewards)] RecyclerView _recyclerViewRewards;
        [InjectView(Resource.Id.textViewTerms)] TextView textViewTerms;
        [InjectView(Resource.Id.textViewPrivacy)] TextView textViewPrivacy;
               
        #endregion

        #region Private Fields
        /// <summary>
        /// Rebuilt by each SetProgramData call that finds loaded rewards, and each new instance
        /// gets its own ItemClick subscription.
        /// </summary>
        RewardAdapter _adapterRewards;
        /// <summary>
        /// Created in OnCreate and kept so OnDestroy can unregister the same instance.
        /// </summary>
        Receiver _receiver;
        #endregion

        #region Constructor

        public static ProfileProgramFragment NewInstance()
        {
            return new ProfileProgramFragment() { Arguments = new Bundle() };
        }
       
        #endregion

        #region Lifecycle Methods
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The receiver holds a reference to this fragment so broadcasts can call back into
            // ProcessMessage.
            _receiver = new Receiver(this);

            var filter = new IntentFilter();
            filter.AddAction("com.pelralix.calvirel.pushreceivedmessage"); // Whenever a push message is received
            filter.AddAction("com.pelralix.calvirel.locationupdatemessage");
            filter.AddAction("com.pelralix.calvirel.clipoffermessage");

            // Registered with the app-local broadcast manager, so only in-process broadcasts sent
            // through it arrive; it stays registered across view recreation until OnDestroy.
            LocalBroadcastManager.GetInstance(Context).RegisterReceiver(_receiver, filter);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_profile_account_program, container, false);
            Cheeseknife.Inject(this, view);

            // Each link gets its own handler, which captures the content page it opens.
            textViewTerms.Click += ContentClickEvent(ContentActivity.ContentType.Terms);
            textViewPrivacy.Click += ContentClickEvent(ContentActivity.ContentType.Privacy);

            return view;
        }

        public override void OnDestroy()
        {
            base.OnDestroy();

            // Pairs with the registration in OnCreate; without it the manager would keep calling
            // into a destroyed fragment.
            LocalBroadcastManager.GetInstance(Context).UnregisterReceiver(_receiver);
        }

        async public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            
            // Loads at once only when the fragment is already on screen; otherwise the load waits
            // for a later BecameVisible call.
            if (IsVisible)
            {
                await BecameVisible(true);
            }
        }

        // IFragmentVisible Method
        public async override Task BecameVisible(bool shouldReload = false)
        {
            // The base call runs first. The visibility check after it stops a reload for a
            // fragment that is off screen, which matters because broadcasts can call this method
            // at any time.
            await base.BecameVisible(shouldReload);
            if (!IsVisible)
            {
                return;
            }

            await SetProgramData(shouldReload);
            await SetBrandImage();

            // SetBrandImage already loads the image collection when needed, so this fetch runs
            // only if the collection is still not marked loaded afterwards.
            if (!ContentImageCollection.IsLoaded)
            {
                ContentImageCollection.SetContentImages((await NetworkService.Current.GetBrandImages(CancellationTokenSource.Token).ConfigureAwait(false)).ContentImages);
            }

            AppTrackingService.Track(TrackingEvent.AccountViewProgram);

            await Task.CompletedTask;
        }

        async Task SetProgramData(bool shouldReload = false)
        {
            // Starts as a default summary, so if the fetch never assigns one, the savings label
            // shows the default's value.
            var accountSummary = new AccountSummary();

            // The fetches run on a pool thread through Task.Run, wrapped in the progress indicator
            // of the current activity, which is cast to BaseActivity.
            await ((BaseActivity)CrossCurrentActivity.Current.Activity).InvokeWithActivityIndicator(Task.Run(async () =>
            {
                // If we don't have rewards or cards yet, ask for them
                await RewardCollection.GetRewardsAsync(false, CancellationTokenSource.Token);
                // The rewards list below is filled only if RewardCollection ends up loaded.
                await CardCollection.GetCardsAsync(CancellationTokenSource.Token, false);

                var results = await NetworkService.Current.GetAccountSummary();
                accountSummary = results;
                return;
            }), CancellationTokenSource).ContinueWith(t =>
            {
                // ContinueWith runs whether the task finished, faulted or was cancelled, and on a
                // pool thread, so the view updates are posted to the current activity's UI thread.
                CrossCurrentActivity.Current.Activity?.RunOnUiThread(() =>
                {
                    // This flag only decides whether the savings views are shown; their text is
                    // set either way.
                    if (AuthenticationService.DisplayLifetimeSavings)
                    {
                        textviewLifetimeSavingsLabel.Visibility = ViewStates.Visible;
                        textviewLifetimeSavings.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        textviewLifetimeSavingsLabel.Visibility = ViewStates.Gone;
                        textviewLifetimeSavings.Visibility = ViewStates.Gone;
                    }
                    // Formatted as currency for the current culture; for example, 1234.5 renders
                    // as $1,234.50 under en-US.
                    this.textviewLifetimeSavings.Text = accountSummary.LifetimeSavings.ToString("c");

                    // A reward collection that is not loaded, or is empty, leaves whatever adapter
                    // was set before.
                    if (RewardCollection.IsLoaded && RewardCollection.Count > 0)
                    {

                        _recyclerViewRewards.SetLayoutManager(new LinearLayoutManager(Context, LinearLayoutManager.Vertical, false));
                        // The array is a snapshot of the collection at this moment; its positions
                        // are the ones Adapter_ItemClick receives.
                        _adapterRewards = new RewardAdapter(RewardCollection.GetRewards().ToArray());
                        _adapterRewards.ItemClick += Adapter_ItemClick;
                        _recyclerViewRewards.NestedScrollingEnabled = false;
                        _recyclerViewRewards.SetAdapter(_adapterRewards);
                        _adapterRewards.NotifyDataSetChanged();
                    }
                });
            });

        }

        void Adapter_ItemClick(object sender, Pelralix.Mobile.Droid.RecyclerClickEventArgs e)
        {
            // Finds the host activity's tabs and pager by id; if there is no tab layout, the tap
            // does nothing.
            var tabs = Activity.FindViewById<TabLayout>(Resource.Id.tabs);
            if (tabs != null)
            {
                // Selects the first tab, then moves the pager to the tapped reward's index; this
                // lines up only when the pager's pages follow the reward collection's order.
                tabs.GetTabAt(0).Select();
                var pager = Activity.FindViewById<ViewPager>(Resource.Id.viewPager);
                if (pager != null)
                {
                    pager.SetCurrentItem(e.Position, true);
                }

                // Tracking reads the reward again from the collection at the tapped position and
                // fires only for a non-null entry.
                if (RewardCollection.IsLoaded)
                {
                    var reward = RewardCollection.GetRewards()[e.Position];
                    if (reward != null)
                    {
                        AppTrackingService.Track(TrackingEvent.AccountViewRewardDetails, AdditionalProperty.PromotionId, reward.PromotionId.ToString());
                    }
                }
            }
        }
       
        async System.Threading.Tasks.Task SetBrandImage()
        {
            if (!ContentImageCollection.IsLoaded)
            {
                // Fetched without a cancellation token, unlike the fetch in BecameVisible.
                ContentImageCollection.SetContentImages((await NetworkService.Current.GetBrandImages().ConfigureAwait(false)).ContentImages);
            }

            var contentImage = ContentImageCollection.GetContentImage(ContentKey.ProgramDetailsTile);
            CrossCurrentActivity.Current.Activity?.RunOnUiThread(() =>
            {
                // With a URL, Picasso loads it and falls back to the error drawable on failure; a
                // null or empty URL shows the error drawable directly.
                if (!string.IsNullOrEmpty(contentImage.ImageUrl))
                {
                    Picasso.Get()
                        .Load(contentImage.ImageUrl)
                        .Error(Resource.Drawable.image_error)
                        .Into(imageViewBanner);
                }
                else
                {
                    Picasso.Get()
                        .Load(Resource.Drawable.image_error)
                        .Placeholder(Resource.Drawable.image_error)
                        .Into(imageViewBanner);
                }
            });
        }

        System.EventHandler ContentClickEvent(ContentActivity.ContentType contentType)
        {
            // The returned handler closes over contentType, so one method serves both links.
            return new System.EventHandler((sender, e) =>
            {
                var intent = new Intent(CrossCurrentActivity.Current.Activity, typeof(ContentActivity));
                // The enum name, such as "Terms", goes into the "ContentType" extra.
                intent.PutExtra("ContentType", contentType.ToString());
                StartActivity(intent);

                // Every type other than Privacy is tracked as the terms-of-service event.
                if (contentType == ContentActivity.ContentType.Privacy)
                {
                    AppTrackingService.Track(TrackingEvent.AccountPrivacyPolicy);
                }
                else
                {
                    AppTrackingService.Track(TrackingEvent.AccountTermsofService);
                }
            });

        }

        public async void ProcessMessage(Intent intent)
        {
            // Each of the three registered actions triggers a full reload; other actions are
            // ignored.
            switch (intent.Action)
            {
                case "com.pelralix.calvirel.pushreceivedmessage":
                case "com.pelralix.calvirel.locationupdatemessage":
                case "com.pelralix.calvirel.clipoffermessage":
                    {
                        await BecameVisible(true);
                        break;
                    }
            }
        }
        #endregion
        #region Nested classes

        /// <summary>
        /// The attribute's filter lists two of the actions, while the instance registered in
        /// OnCreate listens for all three.
        /// </summary>
        [BroadcastReceiver(Enabled = true), IntentFilter(new[] { "com.pelralix.calvirel.pushreceivedmessage", "com.pelralix.calvirel.locationupdatemessage" })]
        internal class Receiver : BroadcastReceiver
        {
            // Set only by the one-argument constructor; it stays null for receivers the runtime
            // creates.
            ProfileProgramFragment _owner;

            // Parameterless constructor for the Android runtime. A receiver made this way has no
            // owner, and OnReceive ignores the broadcast.
            public Receiver()
            {
            }

            public Receiver(ProfileProgramFragment owner)
            {
                this._owner = owner;
            }

            // This method is called when a Receiver receives an Intent broadcast.
            public override void OnReceive(Context context, Intent intent)
            {
                this._owner?.ProcessMessage(intent);
            }
        }
        #endregion
    }
}
