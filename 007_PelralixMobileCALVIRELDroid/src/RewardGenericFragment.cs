/*
 * Shows one reward's detail page inside the reward pager, picked by the position stored in its
 * arguments. Whenever the page becomes visible, it hides the scan button for Visa rewards and
 * loads the header and banner under an activity indicator. After those loads finish, it renders
 * the reward's HTML description in the WebView. The scan button checks the camera permission,
 * requests it if needed, and either opens the product scanner or shows an alert.
 */
using Acr.UserDialogs;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Droid.Helpers;
using Pelralix.Mobile.CALVIREL.Droid.Fragments;
using Pelralix.Mobile.CALVIREL.Services;
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Plugin.CurrentActivity;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    public class RewardGenericFragment : RewardBaseFragment, IFragmentVisible
    {
        [InjectView(Resource.Id.webViewContent)]
        WebView _webViewContent;

        [InjectView(Resource.Id.button_scan)]
        LinearLayout _button_scan;

        /// <summary>
        /// The position goes into the arguments bundle so it survives the system recreating the
        /// fragment; BecameVisible reads it back to index into RewardCollection.GetRewards().
        /// </summary>
        public static RewardGenericFragment NewInstance(int position)
        {
            var fragment = new RewardGenericFragment
            {
                Arguments = new Bundle()
            };
            fragment.Arguments.PutInt("position", position);
            return fragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_rewards_generic, container, false);
            // Binds the InjectView fields and the click handler; _webViewContent and _button_scan
            // stay null until this runs.
            Cheeseknife.Inject(this, view);

            return view;
        }

        /// <summary>
        /// OnAttach and OnViewCreated both start a load when the fragment is visible, so
        /// BecameVisible can run more than once; its IsVisible guard is the only thing that stops a
        /// call.
        /// </summary>
        public override async void OnAttach(Android.Content.Context context)
        {
            base.OnAttach(context);

            if (IsVisible)
            {
                await BecameVisible(true);
            }
        }

        public override async void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            if (IsVisible)
            {
                await BecameVisible(true);
            }
        }

        public override async Task BecameVisible(bool shouldReload = false)
        {
            if (!IsVisible)
            {
                return;
            }

            // The post is skipped when there is no current activity; otherwise the button update
            // runs on the UI thread.
            CrossCurrentActivity.Current.Activity?.RunOnUiThread(new Action(() =>
            {
                var position = Arguments.GetInt("position");

                // The stored position picks the reward by index; for example, position 2 gives the
                // third reward in the collection.
                var reward = RewardCollection.GetRewards()[position];
                // The null check covers calls that arrive before the views are injected, such as
                // the one from OnAttach.
                if (_button_scan != null)
                    _button_scan.Visibility = (reward.IsVisa) ? ViewStates.Gone : ViewStates.Visible;
            }));
            
            // The same token source is handed to both loads and to the indicator call.
            var cts = CancellationTokenSource;
            
            // WhenAll means the activity indicator clears only when both the header and the
            // banner have finished.
            var taskRewards = Task.WhenAll(SetRewardHeaderData(false, cts), SetBanner(cts));
            
            // ConfigureAwait(false) lets the rest of the method continue off the UI thread, which
            // is why SetRewardDetailData posts its WebView work back with RunOnUiThread.
            await ((BaseActivity)Activity).InvokeWithActivityIndicator(taskRewards, cts).ConfigureAwait(false);

            // The description loads only after the header and banner tasks have both completed.
            await SetRewardDetailData();
        }

        #region Data Binders

        protected async Task SetRewardDetailData()
        {
            string rewardDescription = await NetworkService.Current.GetContent(ContentKey.RewardDetail, Reward.SiteKey).ConfigureAwait(false);

            string content = rewardDescription;
            CrossCurrentActivity.Current.Activity?.RunOnUiThread(new Action(() =>
            {
                _webViewContent.Settings.JavaScriptEnabled = true;
                // The template is filled by string.Format, with the font style as argument 0 and
                // the fetched HTML as argument 1; JavaScript is switched on before the load.
                _webViewContent.LoadDataWithBaseURL("app:html", string.Format(HtmlHelper.GetTemplateHtml(), HtmlHelper.GetFontStyle(), content), "text/html", "UTF-8", null);
            }));
        }

        #endregion

        [InjectOnClick(Resource.Id.button_scan)]
        async void ScanButtonClick(object sender, EventArgs e)
        {
            // With ConfigureAwait(false), the rest of the handler may run off the UI thread, so
            // the alert below is marshalled back to it.
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera).ConfigureAwait(false);

            if (status != PermissionStatus.Granted)
            {
                var permissions = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Camera).ConfigureAwait(false);

                // If the request result has no camera entry, status keeps the earlier non-granted
                // value.
                if (permissions.ContainsKey(Permission.Camera))
                {
                    status = permissions[Permission.Camera];
                }
            }

            if (status == PermissionStatus.Granted)
            {
                var scannerViewActivity = new Intent(Activity, typeof(ScanProductActivity));
                StartActivity(scannerViewActivity);
            }
            else if (!await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission.Camera).ConfigureAwait(false))
            {
                Activity?.RunOnUiThread(new Action(() => DisplayAlert("Please allow access to the device's camera in your system settings")));
            }

            // The tracking event fires on every tap, whether or not the scanner opened.
            AppTrackingService.Track(TrackingEvent.ScannerView);
        }
    }
}
