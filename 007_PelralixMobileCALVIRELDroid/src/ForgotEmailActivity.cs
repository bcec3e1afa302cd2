/*
 * Looks up a username from a card number. The submit handler sends the typed number to the network
 * service. A valid reply opens a success dialog naming the username, and its Close button opens
 * the login screen with that username and finishes this screen. An invalid reply shows the server
 * message as a toast. The submit button is enabled only while the card number field is non-blank.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using Calligraphy;
using Com.Lilarcor.Cheeseknife;
using Java.Lang;
using Plugin.CurrentActivity;
using Pelralix.Mobile.CALVIREL.Models.Registration;
using Pelralix.Mobile.CALVIREL.Resources;
using Pelralix.Mobile.CALVIREL.Services;
using AlertDialog = Android.App.AlertDialog;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    /// <summary>
    /// Portrait only; rotation and screen-size changes are handled without recreating the activity.
    /// </summary>
    [Activity(Label = "@string/app_name", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class ForgotEmailActivity : BaseActivity
    {
        [InjectView(Resource.Id.editTextCardNumber)]
        EditText _editTextCardNumber;

        [InjectView(Resource.Id.buttonSubmit)]
        Button _buttonSubmit;

        protected override int LayoutResource { get { return Resource.Layout.activity_forgot_email; } }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            _editTextCardNumber.TextChanged += EditText_TextChanged;
        }

        [InjectOnClick(Resource.Id.buttonSubmit)]
        async void SubmitButton_Click(object sender, EventArgs e)
        {
            // The number is sent untrimmed, and no activity indicator wraps this call. After
            // ConfigureAwait(false) the rest may run off the UI thread, so the dialog and the
            // toast go through RunOnUiThread.
            var response = await NetworkService.Current
                .ForgotEmail(_editTextCardNumber.Text)
                .ConfigureAwait(false);

            if (response.IsValid)
            {
                Activity currentActivity = CrossCurrentActivity.Current.Activity;

                currentActivity.RunOnUiThread(() =>
                {
                    Android.App.AlertDialog.Builder dialog = new AlertDialog.Builder(currentActivity);

                    dialog.SetTitle(Text.Alert_Success);

                    // The {0} placeholder in the success text is replaced with the returned
                    // username; a template "Your username is {0}" with a reply name of user1 gives
                    // "Your username is user1".
                    dialog.SetMessage(Text.Forgot_Email_Success.Replace("{0}", response.UserName));

                    dialog.SetPositiveButton(Text.Popup_Button_Close, (object senderAlert, DialogClickEventArgs args) =>
                    {
                        Intent buildIntent = new Intent(currentActivity, typeof(Droid.LoginActivity));
                        buildIntent.PutExtra("Username", response.UserName);
                        StartActivity(buildIntent);
                        Finish();
                    });

                    dialog.Show();
                });
            }
            else
            {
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
            if (_editTextCardNumber.Text.Trim().Length > 0)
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
