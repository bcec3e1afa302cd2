using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using Plugin.CurrentActivity;
using Pelralix.Mobile.Droid;
using System;
using System.Threading;
using System.Threading.Tasks;
using AlertDialog = Android.App.AlertDialog;
using Xamarin.Essentials;
using Text = Pelralix.Mobile.CALVIREL.Resources.Text;

namespace Pelralix.Mobile.CALVIREL.Droid.Fragments
{
    /// <summary>
    /// Base for the app's fragments, with UI-thread, alert and connectivity helpers.
    /// </summary>
    public class BaseFragment : Fragment, IFragmentVisible
    {
        CancellationTokenSource _cancellationTokenSource;

        /// <summary>
        /// Each read returns a new source, so cancelling one read's source does not affect a token
        /// taken from another read; once a fragment sets one, reads give that one.
        /// </summary>
        protected CancellationTokenSource CancellationTokenSource
        {
            get => _cancellationTokenSource ?? new CancellationTokenSource();
            set => _cancellationTokenSource = value;
        }

        /// <summary>
        /// The extra of the location update screen's intent, and of its broadcast, that names the
        /// screen that opened it.
        /// </summary>
        public const string Arguments_UpdateLocation = "Arguments_UpdateLocation";

        public virtual Task BecameVisible(bool shouldReload = false)
        {
            return Task.CompletedTask;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        protected void RunOnUIThread(Action action)
        {
            // Nothing runs if there is no current activity.
            CrossCurrentActivity.Current.Activity?.RunOnUiThread(() => { action?.Invoke(); });
        }

        protected void DisplayAlert(string message)
        {
            // Needs the fragment to be attached; Activity is used as the builder's context.
            AlertDialog.Builder alert = new AlertDialog.Builder(Activity);

            alert.SetTitle(Text.app_name);
            alert.SetMessage(message);
            alert.SetPositiveButton(Resource.String.OK, (source, eventArgs) => { });

            alert.Show();
        }

        public override void OnResume()
        {
            base.OnResume();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            // Unsubscribing a handler that was never added is harmless.
            Connectivity.ConnectivityChanged -= Connectivity_ConnectivityChanged;
        }

        public virtual void ShowDisconnectedPrompt()
        {
            (CrossCurrentActivity.Current.Activity as BaseActivity)?.ShowDisconnectedPropmpt();
        }

        private void Connectivity_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            (CrossCurrentActivity.Current.Activity as BaseActivity)?.ShowConnectivityAlertIfNeeded(true);
        }
    }
}
