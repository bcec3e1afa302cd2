/*
 * Offers biometric login during enrollment and then moves the user on to the next setup screen.
 * Each resume resets the title and runs EstablishBiometricAvailabilityAsync before the user acts.
 * The OK button may run a confirm-then-authenticate flow that stores the credentials passed in the
 * intent in secure storage and records two flags in MainApplication. Skip goes straight on. Both
 * buttons finish in ResumeSetupAsync, which uses intent extras to choose the next screen.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using System.Threading.Tasks;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using Acr.UserDialogs;
using Android.Content;
using Plugin.CurrentActivity;
using Pelralix.Mobile.CALVIREL.Droid.Helpers;
using Pelralix.Mobile.CALVIREL.Resources;

namespace Pelralix.Mobile.CALVIREL.Droid.Activities
{
    [Activity(Label = "@string/app_name", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait)]
    public class BiometricsActivity : BaseActivity
    {
        protected override int LayoutResource => Resource.Layout.view_enrollment_biometrics;

        [InjectView(Resource.Id.text_view_skip)]
        TextView textViewSkip;

        [InjectView(Resource.Id.button_ok)]
        Button buttonOk;

        [InjectView(Resource.Id.textview_title)]
        TextView _title;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Binds the InjectView fields and the InjectOnClick handlers, so textViewSkip,
            // buttonOk and _title stay null until this call has run.
            Cheeseknife.Inject(this);

        }

        protected override async void OnResume()
        {
            base.OnResume();

            // Set on every resume, not only on creation, so the title is reset whenever the screen
            // comes back to the foreground.
            _title.Text = Text.EnableBiometricsTitle_No_param;
            await EstablishBiometricAvailabilityAsync();
        }
        
        [InjectOnClick(Resource.Id.button_ok)]
        async void OkButton_ClickAsync(object sender, EventArgs e)
        {
            //  Determine whether to show Biometrics alert.
			var userName = Intent.GetStringExtra("BiometricUserName");
			// Both values come from the starting intent. GetStringExtra returns null when an extra
			// is missing, and a null is then what gets stored.
			var password = Intent.GetStringExtra("BiometricPassword");
			// Once the user has declined, this flag is true and the whole prompt is skipped on
			// later visits. Only a successful enrollment sets it back to false.
			if (!((MainApplication)Application).BoolForKey("UserSaidNoToBiometrics", false))
			{
				var biometricsSupported = await BiometricsPluginHelper.IsBiometricsSupported();
				var useBiometricsPreferenceSet = ((MainApplication)Application).BoolForKey("UseBiometrics", false);

				// The prompt appears only when the device supports biometrics and UseBiometrics is
				// still off. Otherwise control falls through to ResumeSetupAsync with nothing
				// changed.
				if (biometricsSupported && !useBiometricsPreferenceSet)
				{
					// If the user declines this confirmation, the else branch sets
					// UserSaidNoToBiometrics to true, which is what stops the prompt next time.
					if (await UserDialogs.Instance.ConfirmAsync(Text.Biometrics_would_you_like_to_enroll_logout, Text.Alert_Title)) 
					{
                        try
                        {
                            var str = Text.EnableBiometricsTitle_No_param;
                            // AllowAlternativeAuthentication lets the system accept the device's
                            // non-biometric screen-lock credential in place of a fingerprint or
                            // face.
                            var result = await CrossFingerprint.Current.AuthenticateAsync(new AuthenticationRequestConfiguration(str, Text.EnableBiometricsTextReason) { AllowAlternativeAuthentication = true });

                            if (result.Authenticated)
                            {
                                //  Store user's credentials in secure storage.
                                await ((MainApplication)Application).SetSecureStringForKey("BiometricUserName", userName);
                                // The credentials are written only after a successful
                                // authentication. Together with UseBiometrics = true, they are
                                // what later biometric logins depend on.
                                await ((MainApplication)Application).SetSecureStringForKey("BiometricPassword", password);

                                //  Record whether or not the user has turned on for future login use.
                                ((MainApplication)Application).SetBoolForKey("UserSaidNoToBiometrics", false);
                                ((MainApplication)Application).SetBoolForKey("UseBiometrics", true);
                            }
                            else
                            {
                                // A failed or cancelled authentication leaves
                                // UserSaidNoToBiometrics untouched, so the prompt can be offered
                                // again on a later visit.
                                await UserDialogs.Instance.AlertAsync(Text.Unable_Enable_Biometric, Text.Alert_Error);
                                ((MainApplication)Application).SetBoolForKey("UseBiometrics", false);
                            }
                        }
                        catch(Exception ex)
                        {
                            // An exception from the plugin is handled the same way as a failed
                            // authentication: the user sees the same alert and UseBiometrics is
                            // set to false.
                            await UserDialogs.Instance.AlertAsync(Text.Unable_Enable_Biometric, Text.Alert_Error);
                            ((MainApplication)Application).SetBoolForKey("UseBiometrics", false);
                        }
					}
					else
					{
						((MainApplication)Application).SetBoolForKey("UserSaidNoToBiometrics", true);
					}
				}
                // Reached whether the user enrolled, declined, failed or was never asked, so setup
                // always continues from here.
                await ResumeSetupAsync();
            }
            else
            {

                await ResumeSetupAsync();

            }
        }

        private async Task ResumeSetupAsync()
        {
            // Chooses the next screen. A Visa card sets the default location and opens the main
            // screen with tips. MessageNumber 98 first shows a warning dialog. Any other value
            // goes straight to LocationAccessActivity. Both extras default to false and 0 when
            // absent.
            var isVisa = Intent.GetBooleanExtra("IsRegisteredCardVisa", false);
            var messageNumber = Intent.GetLongExtra("MessageNumber", 0);

            if (isVisa)
            {
                await SetDefaultLocation();
                ShowMainActivityWithWelcomeTips();
            }
            else if (messageNumber == 98)
            {
                // The dialog is built on whichever activity CrossCurrentActivity reports as
                // current and is posted to that activity's UI thread.
                var activity = CrossCurrentActivity.Current.Activity;
                activity.RunOnUiThread(() => {
                    var warningPromptDialog = new AlertDialog.Builder(activity).Create();
                    warningPromptDialog.SetMessage(Text.Card_Activation_Warning);
                    warningPromptDialog.SetButton(Text.Prompt_Ok, (c, ev) =>
                    {
                        StartActivity(new Intent(activity, typeof(LocationAccessActivity)));
                        // This activity closes only when the user presses OK on the warning. Until
                        // then it stays on screen behind the dialog.
                        Finish();
                    });
                    warningPromptDialog.Show();
                });
            }
            else
            {
                // Finish removes this screen, so Back from the location screen does not return to
                // the biometrics offer.
                StartActivity(new Intent(this, typeof(LocationAccessActivity)));
                Finish();
            }
        }

        [InjectOnClick(Resource.Id.text_view_skip)]
        async void SkipTextView_Click(object sender, EventArgs e)
        {
            // Skipping bypasses the prompt entirely and leaves both stored biometric flags as they
            // were.
            await ResumeSetupAsync();
        }
    }

}
