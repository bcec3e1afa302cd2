/*
 * Signs the user in with a username and password, which can also be filled from stored biometric
 * credentials. OnCreate injects the views, wires the text, link and switch handlers, and prefills
 * the remembered username. OnResume checks biometric availability and, when the user has not
 * logged out and a username is present, runs the biometric flow. That flow and LoginButton_Click
 * share preference keys on MainApplication: both disable biometrics and blank the stored
 * credentials when the typed username differs from the stored one, ignoring case. A successful
 * sign-in stores the session values, sets authorization, and opens either the temporary-password
 * screen or the main activity before finishing this one.
 */
using System;
using Android.App;
using Android.Text;
using Android.Widget;
using System.Threading.Tasks;
using Pelralix.Mobile.CALVIREL.Services;
using Android.Views;
using static Pelralix.Mobile.CALVIREL.Services.AuthenticationService;
using Java.Interop;
using Android.Content;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using Pelralix.Mobile.CALVIREL.Resources;
using System.Threading;
using Acr.UserDialogs;
using Plugin.CurrentActivity;
using Android.OS;
using Pelralix.Mobile.CALVIREL.Droid.Helpers;
using Plugin.Fingerprint;
using Android.Content.PM;
using Plugin.Fingerprint.Abstractions;
using DeviceInfo = Pelralix.Mobile.CALVIREL.Standard.Models.User.DeviceInfo;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    [Activity(Label = "@string/app_name", ConfigurationChanges = (Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation), ScreenOrientation = (Android.Content.PM.ScreenOrientation.Portrait))]
    public class LoginActivity : BaseActivity
    {
        [InjectView(Resource.Id.buttonLogin)]
        private Button _buttonLogin;

        /// <summary>
        /// Optional injection, so a layout without this view still works.
        /// </summary>
        [InjectOptionalView(Resource.Id.textViewLoginHavingTrouble)]
        private TextView _textViewLoginHavingTrouble;

        [InjectView(Resource.Id.editTextUserName)]
        private EditText _editTextUserName;

        [InjectView(Resource.Id.editTextPassword)]
        private EditText _editTextPassword;

        [InjectView(Resource.Id.textViewTerms)]
        private TextView _textViewTerms;

        [InjectView(Resource.Id.textViewPrivacy)]
        private TextView _textViewPrivacy;

        [InjectView(Resource.Id.switchUserName)]
        private Switch _userNameSwitch;

        [InjectView(Resource.Id.loginUsingBiometricsButton)]
        private ImageButton _loginUsingBiometricsButton;

        [InjectView(Resource.Id.loginUsingBiometricsText)]
        private TextView _loginUsingBiometricsText;

        protected override int LayoutResource => Resource.Layout.LoginLayout;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            // Both fields share one handler, so the login button is enabled only while each holds
            // non-blank text.
            _editTextUserName.TextChanged += EditText_TextChanged;
            _editTextPassword.TextChanged += EditText_TextChanged;

            // Each link opens ContentActivity with the enum member name as the ContentType extra.
            _textViewTerms.Click += ContentClickEvent(ContentActivity.ContentType.Terms);
            _textViewPrivacy.Click += ContentClickEvent(ContentActivity.ContentType.Privacy);

            _userNameSwitch.Click += SaveUserNameSwitch;

            // The switch reflects the stored SaveUserName flag and defaults to off.
            var userNameSwitchOn = ((MainApplication)Application).BoolForKey("SaveUserName", false);
            _userNameSwitch.Checked = userNameSwitchOn;
            
            if (userNameSwitchOn)
            {
                // Only when a saved name exists does this fill the username, clear the password
                // and move focus to the password field.
                var username = ((MainApplication)Application).StringForKey("SaveUserNameKey", string.Empty);
                if (!string.IsNullOrEmpty(username))
                {
                    _editTextUserName.Text = username;
                    _editTextPassword.Text = "";
                    _editTextPassword.RequestFocus();
                }
            }

            _loginUsingBiometricsButton.Click += _loginUsingBiometricsButton_Click;
        }

        /// <summary>
        /// Reads the stored biometric username and flag, then either prompts the user, clears stale
        /// credentials, or runs the fingerprint check and logs in with the stored pair.
        /// </summary>
        private async void _loginUsingBiometricsButton_Click(object sender, EventArgs e)
        {
            var savedUsername = await ((MainApplication)Application).GetSecureStringForKey("BiometricUserName", string.Empty);
            var useBiometrics = ((MainApplication)Application).BoolForKey("UseBiometrics", false);

            // An empty field is filled with the stored name when biometrics are on, so the checks
            // below treat it as a match.
            if (useBiometrics && !string.IsNullOrEmpty(savedUsername) && string.IsNullOrEmpty(_editTextUserName.Text))
            {
                _editTextUserName.Text = savedUsername;
            }

            // With biometrics on, the field was just filled, so this branch is reached with
            // biometrics off and the user is told biometrics are not established.
            if (string.IsNullOrEmpty(_editTextUserName?.Text) && !string.IsNullOrEmpty(savedUsername))
            {
                if (!useBiometrics)
                {
                    ((MainApplication)Application).SetBoolForKey("UserSaidNoToBiometrics", false);
                    UserDialogs.Instance.Alert(Text.BiometricsNotestablished, Text.Biometrics_Title);
                }
                return;
            }
            else if (string.IsNullOrEmpty(_editTextUserName?.Text) && string.IsNullOrEmpty(savedUsername))
            {
                //Prompt to please log in to enable biometric login.
                if (await Helpers.BiometricsPluginHelper.IsBiometricsSupported())
                {
                    // With no name typed or stored, the prompt to log in first appears only on
                    // devices that support biometrics.
                    UserDialogs.Instance.Alert(Text.Login_Using_Biometric, Text.Biometrics_Title);
                }
                return;
            }
            else if (_editTextUserName?.Text?.ToLower() != savedUsername?.ToLower())
            {
                ((MainApplication)Application).SetBoolForKey("UseBiometrics", false);
                ((MainApplication)Application).BoolForKey("UserSaidNoToBiometrics", false);
                // A typed username that differs from the stored one, compared lower-cased so "Ann"
                // and "ann" match, turns biometrics off and blanks the stored pair.
                await ((MainApplication)Application).SetSecureStringForKey("BiometricUserName", String.Empty);
                await ((MainApplication)Application).SetSecureStringForKey("BiometricPassword", String.Empty);
            }

            // Re-read because the branch above may have just turned biometrics off.
            useBiometrics = ((MainApplication)Application).BoolForKey("UseBiometrics", false);
            if (!useBiometrics)
            {
                ((MainApplication)Application).SetBoolForKey("UserSaidNoToBiometrics", false);
                UserDialogs.Instance.Alert(Text.Login_Using_Biometric, Text.Alert_Error);
                return;
            }
            else
            {
                // The fingerprint prompt runs in a UI-thread callback on the current activity, so
                // this handler returns before authentication finishes.
                CrossCurrentActivity.Current.Activity.RunOnUiThread(async () =>
                {
                    var indicatorLabel = Text.EnableBiometricsTitle_No_param;
                    var token = new CancellationTokenSource();
                    // AllowAlternativeAuthentication lets the device accept its other unlock
                    // method as well as biometrics.
                    var biometricAuthResult = await CrossFingerprint.Current.AuthenticateAsync(new AuthenticationRequestConfiguration(indicatorLabel, Text.EnableBiometricsTextReason) { AllowAlternativeAuthentication = true }, token.Token);

                    string userName;
                    string password;

                    if (biometricAuthResult.Status == FingerprintAuthenticationResultStatus.Succeeded)
                    {
                        userName = await ((MainApplication)Application).GetSecureStringForKey("BiometricUserName", string.Empty);
                        password = await ((MainApplication)Application).GetSecureStringForKey("BiometricPassword", string.Empty);
                    }
                    else
                    {
                        // Any status other than Succeeded, such as a cancel or a failed match,
                        // ends here with an error alert.
                        token.Cancel();
                        await UserDialogs.Instance.AlertAsync(Text.Unable_Enable_Biometric, Text.Alert_Error);
                        return;
                    }

                    if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password))
                    {
                        //Prompt to please log in to enable biometric login.
                        await UserDialogs.Instance.AlertAsync(Text.BiometricsNotestablished, Text.Alert_Error);
                    }
                    else if (!string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(password))
                    {
                        _editTextUserName.Text = userName;
                        _editTextPassword.Text = password;
                        // Reuses the normal login path with the stored pair, so the same sign-in,
                        // storage and navigation steps apply.
                        LoginButton_Click(sender, e);
                    }
                });
            }
        }

        protected override async void OnResume()
        {
            base.OnResume();
            // Awaited before the automatic login check, so biometric availability is set up first.
            await EstablishBiometricAvailabilityAsync();
            var loggedOut = ((MainApplication)Application).BoolForKey("UserLoggedOut", false);
            // After an explicit logout, no biometric attempt starts on its own; otherwise one
            // starts only when the username field already holds text, for example from the
            // saved-username prefill.
            if (!loggedOut)
            {
                if (string.IsNullOrEmpty(_editTextUserName?.Text))
                {
                    //Not a logout they haven't logged in yet and need to.
                    return;
                }

                // The handler only forwards e to LoginButton_Click, which reads no event data, so
                // null is passed here.
                _loginUsingBiometricsButton_Click(this, null);
            }
        }

        private void SaveUserNameSwitch(object sender, EventArgs e)
        {
            ((MainApplication)Application).SetBoolForKey("SaveUserName", _userNameSwitch.Checked);
            // Turning the switch off also blanks the stored username.
            if (!_userNameSwitch.Checked)
            {
                ((MainApplication)Application).SaveSet("SaveUserNameKey", "");
            }
        }

        [InjectOnClick(Resource.Id.buttonLogin)]
        private async void LoginButton_Click(object sender, EventArgs e)
        {
            // All login work runs inside an async UI-thread callback, so the click returns at once
            // and the views are read on the UI thread.
            this.RunOnUiThread(async () =>
            {
                var savedUsername = await ((MainApplication)Application).GetSecureStringForKey("BiometricUserName", string.Empty);
                if (_editTextUserName?.Text?.ToLower() != savedUsername?.ToLower())
                {
                    ((MainApplication)Application).SetBoolForKey("UseBiometrics", false);
                    ((MainApplication)Application).BoolForKey("UserSaidNoToBiometrics", false);
                    await ((MainApplication)Application).SetSecureStringForKey("BiometricUserName", String.Empty);
                    await ((MainApplication)Application).SetSecureStringForKey("BiometricPassword", String.Empty);
                }

                var builildVersion = "";
                // API level 28 and later report LongVersionCode; older levels only provide
                // VersionCode.
                if ((int)Build.VERSION.SdkInt >= 28)
                {
                    builildVersion = PackageManager.GetPackageInfo(this.PackageName, 0).LongVersionCode.ToString();
                }
                else
                {
                    builildVersion = PackageManager.GetPackageInfo(this.PackageName, 0).VersionCode.ToString();
                }

                var deviceInfo = new DeviceInfo
                {
                    Manufacturer = Build.Manufacturer,
                    OSPlatform = "Android",
                    OSVersion = Build.VERSION.Release,
                    AppName = GetString(Resource.String.program_name_hs),
                    AppVersion = this.PackageManager.GetPackageInfo(this.PackageName, 0).VersionName,
                    BuildVersion = builildVersion,
                };

                // SignInAsync runs behind the activity indicator; a false result takes the
                // failure-toast branch.
                if (await InvokeWithActivityIndicator(AuthenticationService.SignInAsync(_editTextUserName.Text, _editTextPassword.Text, false, CancellationToken.None, deviceInfo)))
                {
                    ((MainApplication)Application).SetStringForKey("SaveUserNameKey", _editTextUserName.Text);

                    // Offered with the credentials just used, before the session values are saved.
                    await ShowBiometricsPromptIfnecessary(_editTextUserName.Text, _editTextPassword.Text);

                    ((MainApplication)Application).SaveSet("Token", AuthenticationService.Token);
                    ((MainApplication)Application).SaveSet("ContentSiteKey", AuthenticationService.ContentSiteKey);
                    ((MainApplication)Application).SaveSet("MemberId", AuthenticationService.MemberId.ToString());
                    ((MainApplication)Application).SaveSet("ProgramType", AuthenticationService.ProgramType);
                    ((MainApplication)Application).SaveSet("RefreshToken", AuthenticationService.RefreshToken);
                    ((MainApplication)Application).SaveSet("DisplayLifeTimeSavings", AuthenticationService.DisplayLifetimeSavings.ToString());
                    ((MainApplication)Application).SetBoolForKey("IsContactUsEnabled", AuthenticationService.IsContactUsEnabled);
                    ((MainApplication)Application).SetDateTimeForKey("RefreshTokenExpirationTime", AuthenticationService.RefreshTokenExpirationTime);

                    // Runs after the session values are saved; with ConfigureAwait(false), the
                    // steps after it may continue on a pool thread.
                    await AuthenticationService.SetAuthorization().ConfigureAwait(false);

                    // Reset offers on login
                    ContentImageCollection.IsLoaded = false;

                    // A temporary password routes to LoginTempPasswordActivity instead of
                    // MainActivity; in both cases this activity then finishes.
                    if (AuthenticationService.IsTempPassword)
                    {
                        var loginTempPasswordActivity = new Intent(this, typeof(LoginTempPasswordActivity));
                        this.StartActivity(loginTempPasswordActivity);
                    }
                    else
                    {
                        var mainActivity = new Intent(this, typeof(MainActivity));
                        this.StartActivity(mainActivity);
                    }
                    Finish();
                }
                else
                {
                    // The failure toast uses the current activity from CrossCurrentActivity.
                    var activity = CrossCurrentActivity.Current.Activity;
                    activity.RunOnUiThread(() =>
                    {
                        Toast.MakeText(activity, Text.Login_Failed, ToastLength.Long).Show();
                    });
                }
            });
        }

        [InjectOnClick(Resource.Id.textViewLoginHavingTrouble)]
        private void TroubleLoggingIn_Click(object sender, EventArgs e)
        {
            var troubleLoggingIn = new Intent(this, typeof(TroubleLoggingInActivity));
            // Passes the typed username as the Username extra.
            troubleLoggingIn.PutExtra("Username", _editTextUserName.Text);
            this.StartActivity(troubleLoggingIn);
        }

        private EventHandler ContentClickEvent(ContentActivity.ContentType contentType)
        {
            return new EventHandler(async (sender, e) =>
            {
                var intent = new Intent(this, typeof(ContentActivity));
                // ContentActivity parses this string back with Enum.Parse, so it must stay a
                // member name.
                intent.PutExtra("ContentType", contentType.ToString());
                this.StartActivity(intent);
            });
        }

        private void EditText_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Trim makes whitespace-only input count as empty; for example, "  " keeps the button
            // disabled.
            if (_editTextUserName.Text.Trim().Length > 0 && _editTextPassword.Text.Trim().Length > 0)
            {
                _buttonLogin.Enabled = true;
            }
            else
            {
                _buttonLogin.Enabled = false;
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Only the biometrics click handler is detached here.
            _loginUsingBiometricsButton.Click -= _loginUsingBiometricsButton_Click;
        }
    }
}
