/*
 * Runs the biometric enrollment popup. EnableCommand asks the user to confirm, runs a platform
 * biometric check through CrossFingerprint, records the outcome in two Settings flags, logs a
 * tracking event and closes the popup. A successful check also calls SetBiometricTokenAsync.
 * SkipForNowCommand only marks the user as having declined, logs that choice and closes the popup.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Profile
{
    public class EnableBiometricsViewModel : BaseViewModel<BaseModel>
    {
        /// <summary>
        /// Each read of this property builds a new AsyncRelayCommand, so a bound control gets a
        /// fresh instance every time it reads it.
        /// </summary>
        public ICommand EnableCommand => new AsyncRelayCommand(async () => await EnableCommandInternalAsync());

        private async Task EnableCommandInternalAsync()
        {
            // If BiometricType is neither Fingerprint nor Face, message stays empty and is used as
            // both the dialog text and the prompt title.
            var message = string.Empty;

            if (BiometricType == AuthenticationType.Fingerprint)
                message = AppResources.UseTouchID + " to login";
            
            if (BiometricType == AuthenticationType.Face)
                message = AppResources.UseFaceId + " to login";

            // ConfirmAsync is true only when Enable is tapped; Skip goes to the decline branch
            // below.
            if (await global::Controls.UserDialogs.Maui.UserDialogs.Instance.ConfirmAsync(AppResources.Biometrics_reason, message, AppResources.Enable, AppResources.Skip))
            {
                // use fingerprint authentication
                var request = new AuthenticationRequestConfiguration(message, AppResources.Biometrics_reason);
                var authenticationResult = await CrossFingerprint.Current.AuthenticateAsync(request);
                if (authenticationResult.Authenticated)
                {
                    // Both flags are set before the token is stored, and the token call runs only
                    // after a successful check.
                    Settings.IsEnrolledInBiometrics = true;
                    Settings.UserChoseNoToBiometrics = false;

                    await SetBiometricTokenAsync();

                    LogEvent(new AppTrackingEvent
                    {
                        Event = "enrolled_in_biometric_login",
                        EventLabel = "enrolled_in_biometric_login"
                    });
                }
                else
                {
                    await global::Controls.UserDialogs.Maui.UserDialogs.Instance.AlertAsync(AppResources.UnableTo_Enroll_Biometric, AppResources.Error);
                    // A failed or cancelled check is stored with the same flags as declining the
                    // dialog.
                    Settings.UserChoseNoToBiometrics = true;
                    Settings.IsEnrolledInBiometrics = false;

                    // A cancel is logged as not enrolled, the same as a decline; any other
                    // non-authenticated status is logged as a failure.
                    if (authenticationResult.Status == FingerprintAuthenticationResultStatus.Canceled)
                    {
                        LogEvent(new AppTrackingEvent
                        {
                            Event = "not_enrolled_in_biometric_login",
                            EventLabel = "not_enrolled_in_biometric_login"
                        });
                    }
                    else
                    {
                        LogEvent(new AppTrackingEvent
                        {
                            Event = "failure_enrolling_in_biometric",
                            EventLabel = "failure_enrolling_in_biometric"
                        });
                    }
                }
            }
            else
            {
                // User choose not to use biometric login
                Settings.UserChoseNoToBiometrics = true;
                Settings.IsEnrolledInBiometrics = false;

                LogEvent(new AppTrackingEvent
                {
                    Event = "not_enrolled_in_biometric_login",
                    EventLabel = "not_enrolled_in_biometric_login"
                });
            }

            // Every branch above ends here, so the popup closes whatever the user chose, unless an
            // awaited call throws first.
            await PopupNavigationService.Instance.PopAsync();
        }

        public ICommand SkipForNowCommand => new AsyncRelayCommand(async () => await SkipForNowCommandInternalAsync());

        private async Task SkipForNowCommandInternalAsync()
        {
            // Unlike the decline branch in EnableCommandInternalAsync, this leaves
            // IsEnrolledInBiometrics unchanged and shows no prompt.
            Settings.UserChoseNoToBiometrics = true;
            
            LogEvent(new AppTrackingEvent
            {
                Category = AppResources.EnableBiometrics_PageTitle,
                Action = "IsEnrolledInBiometrics",
                Event = "user_chose_no_to_biometric_enrollment",
                EventLabel = "user_chose_no_to_biometric_enrollment"
            });

            await PopupNavigationService.Instance.PopAsync();
        }
    }
}
