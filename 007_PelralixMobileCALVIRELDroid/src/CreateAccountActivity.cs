/*
 * Finishes account creation for a card. A RegisterCard arrives as JSON in the launching intent,
 * takes the email and password typed here, and is registered through the network service. On
 * success the same credentials sign the user in. The session values from AuthenticationService are
 * then written into MainApplication storage and authorization is set up. After that the biometrics
 * screen opens and this one closes. Continue is enabled only while all three text fields are
 * non-blank, and ValidateForm then checks the password's strength and that the confirmation
 * matches before any network call.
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
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using Plugin.CurrentActivity;
using Pelralix.Mobile.CALVIREL.Droid.Activities;
using Pelralix.Mobile.CALVIREL.Models;
using Pelralix.Mobile.CALVIREL.Models.Registration;
using Pelralix.Mobile.CALVIREL.Resources;
using Pelralix.Mobile.CALVIREL.Services;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    /// <summary>
    /// Rotation and screen-size changes don't recreate the activity, so _registerCard survives
    /// them; the screen is locked to portrait.
    /// </summary>
    [Activity(Label = "@string/app_name", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class CreateAccountActivity : BaseActivity
    {
        [InjectView(Resource.Id.buttonContinue)]
        Button _buttonContinue;

        [InjectView(Resource.Id.editTextEmailAddress)]
        EditText _editTextEmailAddress;

        [InjectView(Resource.Id.editTextPassword)]
        EditText _editTextPassword;

        [InjectView(Resource.Id.editTextConfirmPassword)]
        EditText _editTextConfirmPassword;

        [InjectView(Resource.Id.textViewTerms)]
        TextView _textViewTerms;

        [InjectView(Resource.Id.textViewPrivacy)]
        TextView _textViewPrivacy;

        /// <summary>
        /// Card registration details deserialized in OnCreate; this screen fills in only Username
        /// and Password before sending them.
        /// </summary>
        RegisterCard _registerCard;

        protected override int LayoutResource { get { return Resource.Layout.activity_create_account; } }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);

            _editTextEmailAddress.TextChanged += EditText_TextChanged;
            _editTextPassword.TextChanged += EditText_TextChanged;
            _editTextConfirmPassword.TextChanged += EditText_TextChanged;

            var registerCardJson = Intent.GetStringExtra("RegisterCard");
            // The RegisterCard extra must hold the JSON form of the object; the deserialized
            // instance is reused for registration, for sign-in and for the Visa check.
            _registerCard = JsonConvert.DeserializeObject<RegisterCard>(registerCardJson);

            // Each link gets its own handler from ContentClickEvent, which captures the content
            // type to pass on.
            _textViewTerms.Click += ContentClickEvent(ContentActivity.ContentType.Terms);
            _textViewPrivacy.Click += ContentClickEvent(ContentActivity.ContentType.Privacy);
        }

        [InjectOnClick(Resource.Id.buttonContinue)]
        async void ContinueButton_Click(object sender, EventArgs e)
        {
            if (ValidateForm())
            {
                _registerCard.Username = _editTextEmailAddress.Text;
                _registerCard.Password = _editTextPassword.Text;

                // The activity indicator wraps the registration call. After ConfigureAwait(false)
                // the rest of the handler may run off the UI thread, which is why the toasts go
                // through RunOnUiThread.
                var response = await this.InvokeWithActivityIndicator(NetworkService.Current.RegisterCard(_registerCard)).ConfigureAwait(false);

                if (response.IsValid)
                {
                    var version = string.Empty;
                    // API level 28 and above expose the 64-bit LongVersionCode, while older levels
                    // only have the int VersionCode. Either way the number becomes the
                    // BuildVersion string; code 42 gives "42".
                    if ((int)Android.OS.Build.VERSION.SdkInt >= 28)
                    {
                        version = PackageManager.GetPackageInfo(this.PackageName, 0).LongVersionCode.ToString();
                    }
                    else
                    {
                        version = PackageManager.GetPackageInfo(this.PackageName, 0).VersionCode.ToString();
                    }

                    var deviceInforDetail = new Standard.Models.User.DeviceInfo()
                    {
                        Manufacturer = Android.OS.Build.Manufacturer,
                        OSPlatform = "Android",
                        OSVersion = Android.OS.Build.VERSION.Release,
                        AppName = GetString(Resource.String.Application_Name),
                        AppVersion = PackageManager.GetPackageInfo(this.PackageName, 0).VersionName,
                        BuildVersion = version
                    };
                    
                    // Signs in with the credentials just registered, passing false, no
                    // cancellation and the device details built above. Only when it returns true
                    // are the session values copied into MainApplication storage, with the Visa
                    // flag taken from the card number.
                    if (await this.InvokeWithActivityIndicator(AuthenticationService.SignInAsync(_registerCard.Username, _registerCard.Password, false, default(System.Threading.CancellationToken), deviceInforDetail)).ConfigureAwait(false))
                    {
                        ((MainApplication)this.Application).SaveSet("Username", _registerCard.Username);
                        ((MainApplication)this.Application).SaveSet("ContentSiteKey", AuthenticationService.ContentSiteKey);
                        ((MainApplication)this.Application).SaveSet("MemberId", AuthenticationService.MemberId.ToString());
                        ((MainApplication)this.Application).SaveSet("ProgramType", AuthenticationService.ProgramType);
                        ((MainApplication)this.Application).SaveSet("Token", AuthenticationService.Token);
                        ((MainApplication)this.Application).SaveSet("RefreshToken", AuthenticationService.RefreshToken);
                        ((MainApplication)this.Application).SaveSet("DisplayLifeTimeSavings", AuthenticationService.DisplayLifetimeSavings.ToString());
                        ((MainApplication)this.Application).SetBoolForKey("IsContactUsEnabled", AuthenticationService.IsContactUsEnabled);
                        ((MainApplication)this.Application).SaveSet("IsRegisteredCardVisa", _registerCard.CardNumber.IsVisa().ToString());

                        ((MainApplication)this.Application).SetDateTimeForKey("RefreshTokenExpirationTime", AuthenticationService.RefreshTokenExpirationTime);
                        
                        // Authorization is set up only after the session values are stored, and
                        // before the biometrics screen opens.
                        await AuthenticationService.SetAuthorization().ConfigureAwait(false);
                        Intent biometricIntent = new Intent(this, typeof(Pelralix.Mobile.CALVIREL.Droid.Activities.BiometricsActivity));
                        // The biometrics screen receives the Visa flag, the username and password,
                        // and the MessageNumber from the registration response.
                        biometricIntent.PutExtra("IsRegisteredCardVisa", _registerCard.CardNumber.IsVisa());
                        biometricIntent.PutExtra("BiometricUserName", _registerCard.Username);
                        biometricIntent.PutExtra("BiometricPassword", _registerCard.Password);
                        biometricIntent.PutExtra("MessageNumber", response.MessageNumber);
                        StartActivity(biometricIntent);
                        Finish();
                    }
                    else
                    {
                        // The toast is shown on whichever activity CrossCurrentActivity reports as
                        // current, on that activity's UI thread.
                        Activity currentActivity = CrossCurrentActivity.Current.Activity;

                        currentActivity.RunOnUiThread(() =>
                        {
                            Toast.MakeText(currentActivity, "Login failed", ToastLength.Long).Show();
                        });
                    }
                }
                else
                {
                    // A failed registration shows the server's message as a long toast and leaves
                    // the form as it is for another attempt.
                    Activity currentActivity = CrossCurrentActivity.Current.Activity;

                    currentActivity.RunOnUiThread(() =>
                    {
                        Toast.MakeText(currentActivity, response.Message, ToastLength.Long).Show();
                    });
                }
            }
        }

        private void EditText_TextChanged(object sender, TextChangedEventArgs e)
        {
            // A field counts only if it holds non-whitespace text. A password of only spaces trims
            // to length 0 and keeps Continue disabled, though the untrimmed text is what gets
            // sent.
            if ((_editTextEmailAddress.Text.Trim().Length > 0) &&
                (_editTextPassword.Text.Trim().Length > 0) &&
                (_editTextConfirmPassword.Text.Trim().Length > 0))
            {
                _buttonContinue.Enabled = true;
            }
            else
            {
                _buttonContinue.Enabled = false;
            }
        }

        /// <summary>
        /// Returns a new handler per content type, so each lambda captures its own contentType. The
        /// type reaches ContentActivity as its string name, for example Terms.
        /// </summary>
        private EventHandler ContentClickEvent(ContentActivity.ContentType contentType)
        {
            return (sender, e) =>
            {
                Intent intent = new Intent(this, typeof(ContentActivity));
                intent.PutExtra("ContentType", contentType.ToString());
                StartActivity(intent);
            };
        }
        
        /// <summary>
        /// Both checks always run, so both fields can show an error at once; a weak password that
        /// also mismatches marks each field.
        /// </summary>
        private bool ValidateForm()
        {
            var isValid = true;

            if (!_editTextPassword.Text.IsValidPassword())
            {
                _editTextPassword.Error = Text.Validation_Password_Invalid;
                isValid = false;
            }

            if (_editTextPassword.Text != _editTextConfirmPassword.Text)
            {
                _editTextConfirmPassword.Error = Text.Validation_Password_Mismatch;
                isValid = false;
            }

            return isValid;
        }
    }
}
