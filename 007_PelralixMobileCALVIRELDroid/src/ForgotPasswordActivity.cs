/*
 * Requests a password reset for the username entered, which may come prefilled from the launching
 * intent. The submit handler sends it under an activity indicator. A valid reply shows a success
 * dialog whose Close button opens the login screen with the same username and finishes this
 * screen. Any other reply shows the server message as a toast. The submit button is enabled only
 * while the username field is non-blank.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using Android.Runtime;
using Calligraphy;
using Com.Lilarcor.Cheeseknife;
using Java.Lang;
using Pelralix.Mobile.CALVIREL.Models;
using Pelralix.Mobile.CALVIREL.Resources;
using Pelralix.Mobile.CALVIREL.Services;
using Plugin.CurrentActivity;
using AndroidX.AppCompat.Widget;
using AlertDialog = Android.App.AlertDialog;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    /// <summary>
    /// Portrait only; rotation and screen-size changes don't recreate the activity, so the typed
    /// username stays.
    /// </summary>
    [Activity(Label = "@string/app_name", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class ForgotPasswordActivity : BaseActivity
    {
        [InjectView(Resource.Id.editTextUserName)]
        EditText _editTextUserName;

        [InjectView(Resource.Id.buttonSubmit)]
        Button _buttonSubmit;

        protected override int LayoutResource { get { return Resource.Layout.activity_forgot_password; } }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);

            // The handler is attached before the prefill, so setting Text from the extra also
            // enables the submit button.
            _editTextUserName.TextChanged += EditText_TextChanged;

            var username = Intent.GetStringExtra("Username");
            if (!string.IsNullOrEmpty(username))
            {
                _editTextUserName.Text = username;
            }
        }

        [InjectOnClick(Resource.Id.buttonSubmit)]
        async void SubmitButton_Click(object sender, EventArgs e)
        {
            // The username field's text is sent, untrimmed, as the Email of the request.
            var request = new ForgotPasswordRequest
            {
                Email = _editTextUserName.Text
            };

            // The result is a BaseResponse; later code runs off the UI thread because of
            // ConfigureAwait(false).
            BaseResponse response = await this.InvokeWithActivityIndicator(NetworkService.Current.ForgotPassword(request)).ConfigureAwait(false);

            if (response.IsValid)
            {
                Activity currentActivity = CrossCurrentActivity.Current.Activity;

                currentActivity.RunOnUiThread(() =>
                {
                    Android.App.AlertDialog.Builder dialog = new AlertDialog.Builder(currentActivity);

                    dialog.SetTitle(Text.Alert_Success);

                    // The dialog and the login intent read the username from the field again
                    // rather than from the request, and the {0} in the success text is replaced by
                    // it.
                    dialog.SetMessage(Text.Forgot_Password_Success.Replace("{0}", _editTextUserName.Text));

                    dialog.SetPositiveButton(Text.Popup_Button_Close, (object senderAlert, DialogClickEventArgs args) =>
                    {
                        Intent buildIntent = new Intent(currentActivity, typeof(Droid.LoginActivity));
                        buildIntent.PutExtra("Username", _editTextUserName.Text);
                        StartActivity(buildIntent);
                        Finish();
                    });

                    dialog.Show();
                });
            }
            else
            {
                // On failure the user stays on this screen, with the server message shown as a
                // long toast.
                Activity currentActivity = CrossCurrentActivity.Current.Activity;

                currentActivity.RunOnUiThread(() =>
                {
                    Toast.MakeText(currentActivity, response.Message, ToastLength.Long).Show();
                });
            }
        }

        private void EditText_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Whitespace-only input trims to length 0 and keeps submit disabled.
            if (_editTextUserName.Text.Trim().Length > 0)
            {
                _buttonSubmit.Enabled = true;
            }
            else
            {
                _buttonSubmit.Enabled = false;
            }
        }
    }
}
