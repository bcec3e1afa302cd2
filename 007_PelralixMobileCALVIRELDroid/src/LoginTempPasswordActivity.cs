/*
 * Lets a user replace a temporary password. The submit button is enabled only while all three
 * fields hold non-blank text. Submitting validates the fields, then sends the stored user name
 * with the current and new passwords. A success shows a toast, opens MainActivity and closes this
 * screen, while a failure only shows a toast. The user profile is fetched when the screen starts
 * and kept in _userProfile.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Pelralix.Mobile.CALVIREL.Resources;
using Pelralix.Mobile.CALVIREL.Services;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    [Activity(Label = "@string/app_name", ConfigurationChanges = (Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize), ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class LoginTempPasswordActivity : BaseActivity
    {
        /// <summary>
        /// Starts as an empty profile and is replaced once LoadProfile completes.
        /// </summary>
        protected UserProfile _userProfile = new UserProfile();

        [InjectView(Resource.Id.EditText_CurrentPassword)]
        EditText _editTextCurrentPassword;

        [InjectView(Resource.Id.EditText_NewPassword)]
        EditText _editTextNewPassword;

        [InjectView(Resource.Id.EditText_ConfirmPassword)]
        EditText _editTextConfirmPassword;

        [InjectView(Resource.Id.Button_Submit)]
        Button _buttonSubmit;

        protected override int LayoutResource => Resource.Layout.activity_login_temp_password;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);

            _editTextCurrentPassword.TextChanged += EditText_TextChanged;
            _editTextNewPassword.TextChanged += EditText_TextChanged;
            _editTextConfirmPassword.TextChanged += EditText_TextChanged;

            // The task is not awaited, so OnCreate returns while the profile loads behind the
            // indicator.
            InvokeWithActivityIndicator(LoadProfile());
        }

        [InjectOnClick(Resource.Id.Button_Submit)]
        async void SubmitButton_Click(object sender, EventArgs e) 
        {
            // Nothing is sent unless Validate passes. Validate also puts the error messages on the
            // fields.
            if (Validate())
            {
                var result = await InvokeWithActivityIndicator(
                    NetworkService.Current.ChangePassword(new UserPassword
                    {
                        Username = AuthenticationService.UserName,
                        CurrentPassword = _editTextCurrentPassword.Text,
                        NewPassword = _editTextNewPassword.Text,
                    }, default(CancellationToken))).ConfigureAwait(false);

                // A true result means the service accepted the change. Success navigates to
                // MainActivity and finishes, so the user cannot go back to this screen.
                if (result)
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, Text.Profile_Result_Submit_Password_Success, ToastLength.Short).Show();
                    });

                    Intent new_intent = new Intent(this, typeof(MainActivity));
                    this.StartActivity(new_intent);
                    this.Finish();
                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, Text.Profile_Result_Submit_Password_Failed, ToastLength.Short).Show();
                    });
                }
            }            
        }

        async Task LoadProfile()
        {
            var userProfile = await NetworkService.Current.GetUserProfile(default(CancellationToken)).ConfigureAwait(false);
            _userProfile = userProfile;
        }

        void EditText_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Trim makes whitespace-only fields count as empty here, although the untrimmed text
            // is what gets submitted.
            if (_editTextCurrentPassword.Text.Trim().Length > 0 &&
                _editTextNewPassword.Text.Trim().Length > 0 &&
                _editTextConfirmPassword.Text.Trim().Length > 0)
            {
                _buttonSubmit.Enabled = true;
            }
            else
            {
                _buttonSubmit.Enabled = false;
            }
        }
        private bool Validate()
        {
            bool valid = true;
            // Only the first failing check sets an error: once the format check fails, the
            // mismatch check is skipped.
            if (!_editTextConfirmPassword.Text.IsValidPassword())
            {
                _editTextNewPassword.Error = Text.Validation_Password_Invalid;
                valid = false;
            }
            // Equals compares by ordinal, so the two entries must match exactly, including case.
            if (valid && !_editTextNewPassword.Text.Equals(_editTextConfirmPassword.Text))
            {
                _editTextConfirmPassword.Error = Text.Validation_Password_Mismatch;
                valid = false;
            }

            return valid;
        }
    }
}
