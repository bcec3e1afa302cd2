/*
 * Collects credentials and reports the outcome to the activity that started it through the
 * activity result. The user name field is prefilled from saved storage, and login is enabled only
 * while both fields are non-blank. A successful authentication may also fetch Visa card details,
 * and then returns Ok. A failed one shows a toast and keeps the screen open.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Com.Lilarcor.Cheeseknife;
using Plugin.CurrentActivity;
using Pelralix.Mobile.CALVIREL.Models.Benefit;
using Pelralix.Mobile.CALVIREL.Resources;
using Pelralix.Mobile.CALVIREL.Services;
using Application = Android.App.Application;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    [Activity(Label = "@string/app_name", ConfigurationChanges = (Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize), ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class SecureLoginActivity : BaseActivity
    {
        [InjectView(Resource.Id.ButtonLogin)]
        Button _buttonLogin;

        [InjectView(Resource.Id.EditText_Username)]
        EditText _editTextUserName;

        [InjectView(Resource.Id.EditText_Password)]
        EditText _editTextPassword;

        [InjectView(Resource.Id.toolbar_near_you)]
        Toolbar _toolbar;
        protected override int LayoutResource => Resource.Layout.activity_secure_login;

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);

            if(_toolbar != null)
            {
                SetSupportActionBar(_toolbar);
                SupportActionBar.SetDisplayShowTitleEnabled(false);
                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                _toolbar.NavigationClick += (sender, e) =>
                {
                    Finish();
                };
            }

            _editTextUserName.TextChanged += EditText_TextChanged;
            _editTextPassword.TextChanged += EditText_TextChanged;
            // The plain saved name is used first; secure storage under "BiometricUserName" is
            // checked only when it is empty.
            var userName = ((MainApplication)Application).RetrieveSet("SaveUserNameKey");
            if (string.IsNullOrEmpty(userName))
            {
                userName = await ((MainApplication)Application).GetSecureStringForKey("BiometricUserName", string.Empty);
            }

            if (!string.IsNullOrEmpty(userName))
            {
                _editTextUserName.Text = userName;
                _editTextPassword.Text = "";
                // With a known user name, the password is cleared and focused so the user only
                // needs to type it.
                _editTextPassword.RequestFocus();
            }

            // Canceled is the default result, so leaving through the back key or the toolbar tells
            // the caller login did not happen. Only a successful login changes it to Ok.
            SetResult(Result.Canceled);
        }

        [InjectOnClick(Resource.Id.ButtonLogin)]
        async void LoginButton_Click(object sender, EventArgs e)
        {
            // The indicator runs on whichever activity is current, which must be a BaseActivity
            // for the cast to work.
            var response = await ((BaseActivity)CrossCurrentActivity.Current.Activity).InvokeWithActivityIndicator(NetworkService.Current.AuthenticateAsync(
                _editTextUserName.Text, _editTextPassword.Text)).ConfigureAwait(false);
            // Success is judged only by a non-null access token in the response.
            if (response.AccessToken != null)
            {
                // A null card list makes the comparison false, so no Visa lookup is made.
                if (CardCollection.Cards?.Any(x => x.IsVisa) == true)
                {
                    // Only the first Visa card is looked up, and the lookup can be cancelled
                    // through CancellationTokenSource.
                    CardCollection.VaultCard = await ((CrossCurrentActivity.Current.Activity) as BaseActivity)?.InvokeWithActivityIndicator(NetworkService.Current.GetVisaCardInformation(CardCollection.Cards.First(x => x.IsVisa), CancellationTokenSource.Token));
                }

                var intent = new Intent();
                // The result intent carries no data: Ok alone tells the caller that login
                // succeeded.
                SetResult(Result.Ok, intent);
                Finish();
            }
            else
            {
                // The toast is posted on the current activity's UI thread because the awaited code
                // may resume off it.
                var currentActivity = CrossCurrentActivity.Current.Activity;
                currentActivity.RunOnUiThread(() =>
                 {
                     var toast = Toast.MakeText(currentActivity, Text.Login_Failed, ToastLength.Long);
                     toast.Show();
                 });

            }
        }

        void EditText_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Both fields must contain non-whitespace text before the login button is enabled.
            if (_editTextUserName.Text.Trim().Length > 0 && _editTextPassword.Text.Trim().Length > 0)
            {
                _buttonLogin.Enabled = true;
            }
            else
            {
                _buttonLogin.Enabled = false;
            }
        }
    }
}
