using System;
using Android.App;
using Android.Content.PM;
using Android.Gms.Common;
using Android.OS;
using Google.Android.Material.Tabs;
using Pelralix.Mobile.CALVIREL.Services;
using Pelralix.Mobile.Droid;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    /// <summary>
    /// The main screen: the four main tabs (TabsAdapter) in a pager that only the tabs move. The
    /// fourth tab follows the member's rewards and online option, so the tabs are rebuilt when
    /// either changes; a page is told when it becomes the one shown.
    /// </summary>
    [Activity(Label = "@string/app_name", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainActivity : BaseActivity
    {
        /// <summary>
        /// The id of the app's notification and of its pending intent; the channel its
        /// notifications are posted on.
        /// </summary>
        public const int NOTIFICATION_ID = 100;
        public const string CHANNEL_ID = "calvirel_notification_channel";

        LockedViewPager _pager;
        TabsAdapter _adapter;

        protected override int LayoutResource => Resource.Layout.activity_main;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            _pager = FindViewById<LockedViewPager>(Resource.Id.pager);
            _adapter = new TabsAdapter(this, SupportFragmentManager);
            _pager.Adapter = _adapter;
            _pager.PageSelected += (sender, e) => (_adapter.InstantiateItem(_pager, e.Position) as IFragmentVisible)?.BecameVisible();
            FindViewById<TabLayout>(Resource.Id.tabs).SetupWithViewPager(_pager);

            RewardCollection.Updated += RewardCollection_Updated;
            AuthorizationService.OnPropertySet += AuthorizationService_OnPropertySet;

            CreateNotificationChannel();
        }

        protected override async void OnResume()
        {
            base.OnResume();

            await RewardCollection.GetRewardsAsync();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            RewardCollection.Updated -= RewardCollection_Updated;
            AuthorizationService.OnPropertySet -= AuthorizationService_OnPropertySet;
        }

        void RewardCollection_Updated(object sender, RewardCollectionUpdatedEventArgs e) => RunOnUiThread(_adapter.NotifyDataSetChanged);

        void AuthorizationService_OnPropertySet(object sender, EventArgs e) => RunOnUiThread(_adapter.NotifyDataSetChanged);

        /// <summary>
        /// Whether the fourth tab is the online shop: the member may order online.
        /// </summary>
        public bool ShouldShowOnlineOption() => AuthorizationService.IsOnlineOption();

        public static bool IsGooglePlayServicesInstalled()
            => GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(Application.Context) == ConnectionResult.Success;

        void CreateNotificationChannel()
        {
            if (Build.VERSION.SdkInt < BuildVersionCodes.O)
            {
                return;
            }

            var channel = new NotificationChannel(CHANNEL_ID, GetString(Resource.String.app_name), NotificationImportance.Default);
            ((NotificationManager)GetSystemService(NotificationService)).CreateNotificationChannel(channel);
        }
    }
}
