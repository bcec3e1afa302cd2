using System;
using System.Threading;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.Content;
using Android.Views;
using Android.Widget;
using Pelralix.Mobile.CALVIREL.Droid.Helpers;
using Pelralix.Mobile.CALVIREL.Models;
using Pelralix.Mobile.CALVIREL.Resources;
using Pelralix.Mobile.Droid.Helpers;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Xamarin.Essentials;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    /// <summary>
    /// What every screen of the older version shares: its layout, the loader shown over it while a
    /// request runs, the way on to the main screen, the update and location checks and the
    /// connectivity prompts.
    /// </summary>
    public partial class BaseActivity
    {
        int _runningIndicators;

        /// <summary>
        /// The screen's layout, set as its content when it is created; 0 for a screen without one.
        /// </summary>
        protected virtual int LayoutResource => 0;

        /// <summary>
        /// Runs the task with the screen's loader shown and its touches blocked (as
        /// NetworkErrorHandler.ShowError undoes). A task cancelled through the given source ends
        /// quietly.
        /// </summary>
        public async Task InvokeWithActivityIndicator(Task task, CancellationTokenSource tokenSource = null)
        {
            ShowActivityIndicator(true);
            try
            {
                await task;
            }
            catch (OperationCanceledException) when (tokenSource?.IsCancellationRequested == true)
            {
            }
            finally
            {
                ShowActivityIndicator(false);
            }
        }

        /// <summary>
        /// The same for a task with a result; a cancelled one gives the default value.
        /// </summary>
        public async Task<T> InvokeWithActivityIndicator<T>(Task<T> task, CancellationTokenSource tokenSource = null)
        {
            await InvokeWithActivityIndicator((Task)task, tokenSource);
            return task.IsCompletedSuccessfully ? task.Result : default;
        }

        void ShowActivityIndicator(bool show)
        {
            RunOnUiThread(() =>
            {
                _runningIndicators += show ? 1 : -1;
                var running = _runningIndicators > 0;
                if (running)
                {
                    Window.AddFlags(WindowManagerFlags.NotTouchable);
                }
                else
                {
                    Window.ClearFlags(WindowManagerFlags.NotTouchable);
                }
                var loader = FindViewById<FrameLayout>(Resource.Id.loader);
                if (loader != null)
                {
                    loader.Visibility = running ? ViewStates.Visible : ViewStates.Gone;
                }
            });
        }

        /// <summary>
        /// Opens the main screen in place of the sign-in screens, with the welcome tips over it.
        /// </summary>
        public void ShowMainActivityWithWelcomeTips()
        {
            var intent = new Intent(this, typeof(MainActivity));
            intent.AddFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
            StartActivity(intent);
            StartActivity(new Intent(this, typeof(Activities.WalkthroughActivity)));
            Finish();
        }

        /// <summary>
        /// Offers the store's newer version when the version the server names for Android is newer
        /// than the installed one.
        /// </summary>
        public async Task CheckUpdate()
        {
            AppVersionResponse version;
            try
            {
                version = await NetworkService.Current.GetAppVersion().ConfigureAwait(false);
            }
            catch (Exception)
            {
                return;
            }

            if (!System.Version.TryParse(version?.Android, out var latest) || !System.Version.TryParse(PackageInfoHelper.AppVersion(), out var installed) || latest <= installed)
            {
                return;
            }

            if (await UserDialogs.Instance.ConfirmAsync(Text.NewVersion_Message, Text.NewVersion_Title, Text.NewVersion_Button_Update, Text.Button_Cancel).ConfigureAwait(false))
            {
                StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(Constants.GooglePlayApp + PackageName)));
            }
        }

        /// <summary>
        /// Asks for the location permission when it is not granted yet, and tells the screens that
        /// follow the location once it is.
        /// </summary>
        public async Task CheckLocationAccess()
        {
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Location).ConfigureAwait(false);
            if (status != PermissionStatus.Granted)
            {
                var results = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Location).ConfigureAwait(false);
                status = results[Permission.Location];
            }

            if (status == PermissionStatus.Granted)
            {
                AndroidX.LocalBroadcastManager.Content.LocalBroadcastManager.GetInstance(this).SendBroadcast(new Intent(Constants.IntentLocationUpdateMessage));
            }
        }

        /// <summary>
        /// Loads the rewards at the member's default location, for a member who gives no location
        /// of the device.
        /// </summary>
        public async Task SetDefaultLocation()
        {
            var location = await NetworkService.Current.GetDefaultLocation().ConfigureAwait(false);
            if (location != null)
            {
                await RewardCollection.GetRewardsAsync(location.Value.Latitude, location.Value.Longitude, true).ConfigureAwait(false);
            }
        }

        public void ShowDisconnectedPropmpt()
        {
            RunOnUiThread(() => Toast.MakeText(this, Text.Error_Connection, ToastLength.Long).Show());
        }

        /// <summary>
        /// Tells the member that the connection was lost or, when asked to, that it is back.
        /// </summary>
        public void ShowConnectivityAlertIfNeeded(bool showReestablished)
        {
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                UserDialogs.Instance.Alert(Text.Error_Connection_Lost_Message, Text.Error_Connection_Lost_Header);
            }
            else if (showReestablished)
            {
                UserDialogs.Instance.Alert(Text.Error_Connection_Reestablished_Header);
            }
        }
    }
}
