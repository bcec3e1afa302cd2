/*
 * Re-signs in a member whose session has lapsed, either with the stored refresh token or, after a
 * device biometric check, with the biometric refresh token. Both paths end in LoginCommandAsync,
 * which sends the token to Api.AuthenticateAsync and checks the returned identity locally. On
 * success it stores the tokens and session details in SecureSettings, AppData and Settings, then
 * reports the outcome through PostLoginAction. On failure it may alert and pushes
 * SecondaryLoginPage as a popup. The flags the paths share, chiefly AppData.MustUseLoginPassword,
 * decide whether a later biometric attempt is allowed at all.
 */
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Controls.UserDialogs.Maui;
using Newtonsoft.Json;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.RequestModel;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.Views.WebWrapper;
using System.Windows.Input;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Login;

public class SecondaryLoginViewModel : LoginViewModel
{
    /// <summary>
    /// The server's answer to an expired or revoked refresh token: the member is simply asked to
    /// sign in again, without an alert.
    /// </summary>
    private const string UnWantedErrorMessage = "The refresh token is invalid or has expired.";

    /// <summary>
    /// Receives true after a full re-authentication and false when the local credential check
    /// fails; the server-failure branch does not invoke it.
    /// </summary>
    private Action<bool> _postLoginAction;

    public Action<bool> PostLoginAction
    {
        get => _postLoginAction;
        set
        {
            // Equals on delegates compares target and method, so assigning the same handler again
            // raises no change notification.
            if (Equals(_postLoginAction, value))
            {
                return;
            }

            _postLoginAction = value;
            OnPropertyChanged(nameof(PostLoginAction));
        }
    }

    /// <summary>
    /// The getter builds a new command on every access; LoginCommand does the same.
    /// </summary>
    public override ICommand FetchCommand =>
        new AsyncRelayCommand(async () =>
        {
            await ExecuteTaskWithBusyAsync(FetchCommandInternalAsync(), () => { });
        });

    private async Task FetchCommandInternalAsync()
    {
        AreBioMetricsAvailable = await EstablishBiometricsAvailability();
        // Enrollment counts only while the sensor is usable: enrolled in Settings but unavailable
        // on the device gives false.
        IsEnrolledInBiometric = Settings.IsEnrolledInBiometrics && AreBioMetricsAvailable;
    }

    public override ICommand LoginCommand =>
        new AsyncRelayCommand<bool>(async isRefreshToken =>
        {
            // The token is read before the busy wrapper starts, and this path always passes
            // isBiometric as false.
            var refreshToken = await SecureSettings.GetRefreshTokenAsync();
            await ExecuteTaskWithBusyAsync(LoginCommandAsync(isRefreshToken, refreshToken, false), () =>
            {
                LogEvent(new AppTrackingEvent
                {
                    Category = "LoginPage",
                    Action = "LoginCommand",
                    Event = "LoginCommand",
                    EventLabel = "LoginCommand"
                });
            });
        });

    public override async Task LoginCommandAsync(bool isRefreshToken, string token, bool isBiometric = false)
    {
        // These flags are cleared on every call, including the early returns below that do nothing
        // else.
        AppData.AppJustLoggedOut = false;
        AppData.MustUseLoginPassword = false;

        if (!isRefreshToken)
        {
            return;
        }

        if (string.IsNullOrEmpty(token))
        {
            return;
        }

        var result = await Api.AuthenticateAsync(new LoginRequestModel
        {
            IsRefreshToken = true,
            refresh_token = token
        }, LoginUrl);

        // A null result and a result without an access token both take the failure branch.
        if (result?.AccessToken != null)
        {
            bool credentialsVerified;
            // With the feature on, identity comes from the fetched profile's email and member id.
            // Otherwise it comes from the response's UserName and MemberId. A missing profile
            // passes nulls to the check.
            if (AppData.IsDioFeatureEnabled)
            {
                var profile = await Api.FetchProfile(result.AccessToken);
                credentialsVerified = await LocallyVerifyLoginCredentials(profile?.Profile?.Email, profile?.Profile?.MemberId, isBiometric);
            }
            else
            {
                credentialsVerified = await LocallyVerifyLoginCredentials(result.UserName, result.MemberId, isBiometric);
            }

            if (!credentialsVerified)
            {
                // The failed check forces password sign-in and broadcasts
                // "ReauthenticationFailed". The response's tokens are never stored on this path.
                AppData.IsAuthenticated = false;
                AppData.MustUseLoginPassword = true;
                AppData.IsReAuthenticated = false;
                WeakReferenceMessenger.Default.Send<string, string>("ReauthenticationFailed", "ReauthenticationFailed");
                PostLoginAction?.Invoke(false);
                return;
            }

            await SecureSettings.SetRefreshTokenAsync(result.RefreshToken);
            await SecureSettings.SetAccessTokenAsync(result.AccessToken);
            await SecureSettings.SetUserNameAsync(result.UserName ?? string.Empty);

            var loginDataTemplate = new { isContactUsEnabled = false, isPreferencesEnabled = false };
            // Data is parsed as JSON into a two-boolean shape; properties absent from the JSON
            // stay false.
            var loginData = JsonConvert.DeserializeAnonymousType(result.Data, loginDataTemplate);

            if (Settings.IsEnrolledInBiometrics && AppData.AreBiometricsAvailable)
            {
                await SetBiometricTokenAsync();
            }

            AppData.LoginModel = result;
            Settings.ContactUsEnabled = loginData.isContactUsEnabled;
            Settings.NotificationSettingsEnabled = loginData.isPreferencesEnabled;

            // The parse result is ignored, so an unrecognised or null key leaves siteKey at the
            // enum's default value, which then sets the theme.
            Enum.TryParse(result.ContentSiteKey, out SiteKey siteKey);
            ThemeHelper.SetAppTheme(siteKey);
            AppData.ContentSiteKey = siteKey;
            AppData.FirstName = result.FirstName;
            AppData.LastName = result.LastName;
            AppData.RefreshTokenExpirationTime = result.RefreshTokenExpirationTime;
            AppData.IsAuthenticated = true;
            AppData.IsReAuthenticated = true;
            await SecureSettings.SetMemberIdAsync(result.MemberId);

            // Reached only after every token and session value above has been saved.
            PostLoginAction?.Invoke(true);
        }
        else
        {
            // A result with an empty description shows the generic login error. A description that
            // does not contain the refresh-token message, compared case-insensitively, is shown as
            // is. If the description contains that message, e.g. "The refresh token is invalid or
            // has expired. Please sign in.", or the result is null, no alert appears. Every case
            // still opens the login popup.
            if (result != null && string.IsNullOrEmpty(result.ErrorDescription))
            {
                await UserDialogs.Instance.AlertAsync(AppResources.Error_Login, AppResources.Error);
            }
            else if (result != null && !result.ErrorDescription.ToLowerInvariant().Contains(UnWantedErrorMessage.ToLowerInvariant()))
            {
                await UserDialogs.Instance.AlertAsync(result.ErrorDescription, AppResources.Error);
            }

            AppData.IsReAuthenticated = false;
            await PopupNavigationService.Instance.PushAsync(new SecondaryLoginPage());
        }
    }

    public ICommand LoginUsingBiometricsCommand =>
        new AsyncRelayCommand(async () =>
        {
            await LoginUsingBiometricsInternalAsync();
        });

    private async Task LoginUsingBiometricsInternalAsync()
    {
        // Set by an earlier failed check or scan, this blocks biometrics until the member signs in
        // with a password.
        if (AppData.MustUseLoginPassword)
        {
            await UserDialogs.Instance.AlertAsync(AppResources.Session_Token_expired, AppResources.Error);
            return;
        }

        // A member who neither enrolled nor declined is told so and flagged for the enrollment
        // prompt.
        if (!IsEnrolledInBiometric && !UserChoseNoToBiometrics)
        {
            await UserDialogs.Instance.AlertAsync(AppResources.Not_Enrolled_in_Biometrics, AppResources.Information_Dialog_Title);
            Settings.ShowPromptAboutEnrollingInBiometrics = true;
            return;
        }

        if (Settings.IsEnrolledInBiometrics && AppData.AreBiometricsAvailable)
        {
            // The stored availability is rechecked against the device. On failure, IsBusy is
            // cleared and the method returns without logging.
            var biometricsAvailable = await EstablishBiometricsAvailability();
            if (!biometricsAvailable)
            {
                IsBusy = false;
                return;
            }

            // Any biometric type other than fingerprint or face gets an empty dialog title.
            string title = BiometricType switch
            {
                AuthenticationType.Fingerprint => AppResources.UseTouchID + " to login",
                AuthenticationType.Face => AppResources.UseFaceId + " to login",
                _ => string.Empty
            };

            var request = new AuthenticationRequestConfiguration(title, AppResources.Biometrics_reason);
            var authResult = await CrossFingerprint.Current.AuthenticateAsync(request);

            if (authResult.Authenticated)
            {
                Settings.IsEnrolledInBiometrics = true;
                Settings.ShowPromptAboutEnrollingInBiometrics = false;

                // The token is read twice. isRefreshToken is true only for a non-whitespace token,
                // so an empty one makes LoginCommandAsync return after clearing flags.
                if (IsBiometricRefreshTokenAlive())
                {
                    var biometricToken = await SecureSettings.GetBiometricRefreshToken();
                    var currentBiometricToken = await SecureSettings.GetBiometricRefreshToken();
                    await ExecuteTaskWithBusyAsync(LoginCommandAsync(!string.IsNullOrWhiteSpace(currentBiometricToken), biometricToken, true), () =>
                    {
                        LogEvent(new AppTrackingEvent
                        {
                            Category = "LoginPage",
                            Action = "LoginUsingBiometricsCommand",
                            Event = "LoginUsingBiometricsCommand",
                            EventLabel = "LoginUsingBiometricsCommand"
                        });
                    });
                }
                else
                {
                    await UserDialogs.Instance.AlertAsync(AppResources.Session_Token_expired, AppResources.Error);
                }
            }
            else
            {
                // A cancelled or failed scan forces password sign-in for the next attempt.
                AppData.MustUseLoginPassword = true;
            }
        }
        else
        {
            // Not enrolled or unavailable resets the declined choice and forces password sign-in.
            Settings.UserChoseNoToBiometrics = false;
            AppData.MustUseLoginPassword = true;
            await UserDialogs.Instance.AlertAsync(AppResources.Not_Enrolled_in_Biometrics, AppResources.Error);
        }

        // Logged for every path that reaches here, including failed scans and the alerts; the
        // returns at the top skip it.
        LogEvent(new AppTrackingEvent
        {
            Category = "LoginPage",
            Action = "LoginUsingBiometricsCommand",
            Event = "LoginUsingBiometricsCommand",
            EventLabel = "LoginUsingBiometricsCommand"
        });
    }

    public SecondaryLoginViewModel()
    {
    }
}
