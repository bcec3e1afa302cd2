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
        /// Each read returns a new source, as the fragments' does.
        /// </summary>
        protected CancellationTokenSource CancellationTokenSource => new CancellationTokenSource();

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

        /// <summary>
        /// The screen's toolbar as its action bar, untitled, whose up arrow closes the screen.
        /// </summary>
        protected void ShowToolbarWithBack(AndroidX.AppCompat.Widget.Toolbar toolbar)
        {
            SetSupportActionBar(toolbar);
            SupportActionBar.SetDisplayShowTitleEnabled(false);
            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            toolbar.NavigationClick += (sender, e) => Finish();
        }

        protected void DisplayAlert(string title, string message)
        {
            new Android.App.AlertDialog.Builder(this)
                .SetTitle(title)
                .SetMessage(message)
                .SetPositiveButton(Resource.String.OK, (sender, e) => { })
                .Show();
        }

        /// <summary>
        /// Records whether the device can sign the member in by biometrics.
        /// </summary>
        protected async Task EstablishBiometricAvailabilityAsync()
        {
            ((MainApplication)Application).SetBoolForKey(Constants.IsBiometricAvailable, await BiometricsPluginHelper.IsBiometricsSupported());
        }

        /// <summary>
        /// After a sign-in, offers a member who has neither turned biometrics on nor declined them
        /// to sign in by them from now on; once the biometric check passes, the credentials are kept
        /// for it.
        /// </summary>
        protected async Task ShowBiometricsPromptIfnecessary(string userName, string password)
        {
            var application = (MainApplication)Application;
            if (application.BoolForKey("UserSaidNoToBiometrics", false) || application.BoolForKey("UseBiometrics", false) || !await BiometricsPluginHelper.IsBiometricsSupported())
            {
                return;
            }

            if (!await UserDialogs.Instance.ConfirmAsync(Text.Biometrics_would_you_like_to_enroll_logout, Text.Alert_Title))
            {
                application.SetBoolForKey("UserSaidNoToBiometrics", true);
                return;
            }

            var result = await BiometricsPluginHelper.AuthenticateAsync(Text.EnableBiometricsTitle_No_param, Text.EnableBiometricsTextReason, CancellationToken.None);
            if (result.Authenticated)
            {
                await application.SetSecureStringForKey("BiometricUserName", userName);
                await application.SetSecureStringForKey("BiometricPassword", password);
                application.SetBoolForKey("UserSaidNoToBiometrics", false);
            }
            else
            {
                await UserDialogs.Instance.AlertAsync(Text.Unable_Enable_Biometric, Text.Alert_Error);
            }

            application.SetBoolForKey("UseBiometrics", result.Authenticated);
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
            if (Xamarin.Essentials.Connectivity.NetworkAccess != Xamarin.Essentials.NetworkAccess.Internet)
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
