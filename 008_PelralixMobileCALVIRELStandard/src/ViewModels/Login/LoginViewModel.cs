/*
 * Drives the login screen by restoring saved settings, optionally running a biometric prompt, and
 * then either logging in with a stored biometric refresh token or requiring the password. A fetch
 * runs when the fetch command executes or when connectivity returns, and it also resolves
 * biometric availability before the main flow. A separate command runs biometric login when the
 * user asks for it. Other commands enable Continue for a valid email and password and open the
 * registration and forgot-credentials pages. A static helper checks an incoming user name or
 * member id against stored values and token expiry. Both login paths share state through AppData
 * flags (IsAuthenticated, MustReauthenticate, MustUseLoginPassword, AppJustLoggedOut) and the
 * Settings and SecureSettings stores.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;

using Microsoft.Maui.Networking;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Storage;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Dispatching;

using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Views.Login;
using Microsoft.Maui;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Views.Registration;
using Controls.UserDialogs.Maui;
using Pelralix.Mobile.CALVIREL.Standard.Models.Api;
using System.IdentityModel.Tokens.Jwt;
using Newtonsoft.Json;
using Microsoft.Maui.Controls;
using Microsoft.Maui.ApplicationModel.Communication;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Login
{
    public class LoginViewModel : BaseViewModel<LoginModel>
    {
        private bool _canReload;

        public bool CanReload
        {
            get => _canReload;
            set
            {
                // The equality guard skips OnPropertyChanged when the value is unchanged, so
                // bindings are not refreshed by repeated identical assignments; every setter in
                // this class follows the same pattern.
                if (_canReload == value)
                    return;

                _canReload = value;
                OnPropertyChanged();
            }
        }

        public LoginViewModel()
        {
            // Clearing IsAuthenticated here means the early return at the top of
            // FetchCommandInternalAsync does not fire for a freshly created login page.
            AppData.IsAuthenticated = false;
            CanContinue = false;

            // Removing before adding keeps this instance subscribed at most once.
            ConnectivityManager.ConnectivityEventHandler -= ConnectivityChangedEventHandler;
            ConnectivityManager.ConnectivityEventHandler += ConnectivityChangedEventHandler;

            // Only Fingerprint selects the Touch ID wording; Face, None or any other type falls to
            // the Face ID wording. The text is recomputed the same way on each fetch.
            BiometricHelpText = $"{AccessibilityResources.Enable_Biometrics_Help_Text} {(BiometricType == AuthenticationType.Fingerprint ? AccessibilityResources.Biometrics_Touch_Id : AccessibilityResources.Biometrics_Face_Id)}";

            // default the login page to greater height than what will be used on the initial display to force the webview to show the entire thing
            LoginPageHeight = 600;
        }

        protected override void DisposeMe()
        {
            base.DisposeMe();
            // Unsubscribing on dispose stops the connectivity event from holding this view model
            // and from running its fetch after disposal.
            ConnectivityManager.ConnectivityEventHandler -= ConnectivityChangedEventHandler;
        }

        public void CalculateLoginPageHeight()
        {
            // Example: with DeviceHeight 800, the legacy experience gives 640 and the other
            // experience gives 1300.
            if (PreferLegacyExperience)
            {
                LoginPageHeight = DeviceHeight - 160;
            }
            else
            {
                LoginPageHeight = DeviceHeight + 500;
            }
        }

        void ConnectivityChangedEventHandler(object sender, ConnectivityEventArgs e)
        {
            // Only a change to connected triggers a fetch; losing the connection does nothing
            // here.
            if (e.IsConnected)
            {
                FetchCommand.Execute(null);
            }
        }

        private double _loginPageHeight;
        public double LoginPageHeight
        {
            get => _loginPageHeight;
            set
            {
                if (_loginPageHeight == value)
                    return;

                _loginPageHeight = value;
                OnPropertyChanged();
            }
        }

        private string _biometricHelpText;
        public string BiometricHelpText
        {
            get => _biometricHelpText;
            set
            {
                if (string.Equals(_biometricHelpText, value, System.StringComparison.Ordinal))
                    return;

                _biometricHelpText = value;
                OnPropertyChanged();
            }
        }

        private bool _isEnrolledInBiometric;
        public bool IsEnrolledInBiometric
        {
            get => _isEnrolledInBiometric;
            set
            {
                if (_isEnrolledInBiometric == value)
                    return;

                _isEnrolledInBiometric = value;
                OnPropertyChanged();
            }
        }

        private bool _mustReauthenticate;
        public bool MustReauthenticate
        {
            get => _mustReauthenticate;
            set
            {
                if (_mustReauthenticate == value)
                    return;

                _mustReauthenticate = value;
                OnPropertyChanged();
            }
        }

        public async Task ShowNoNetworkPopupAsync()
        {
            await base.ShowNoNetworkPopupAsync();
        }

        public override ICommand FetchCommand
        {
            get
            {
                // Each read of the property builds a new command. The lambda calls
                // CheckRefreshTokenAndLoginAsync() first, so that task has already started before
                // ExecuteTaskWithBusyAsync receives it.
                return new AsyncRelayCommand(async () =>
                {
                    await ExecuteTaskWithBusyAsync(CheckRefreshTokenAndLoginAsync(), onCompleted: () => { });
                });
            }
        }

        private async Task CheckRefreshTokenAndLoginAsync()
        {
            // Availability must be set before FetchCommandInternalAsync runs, because that method
            // reads AreBioMetricsAvailable to decide whether to prompt.
            AreBioMetricsAvailable = await EstablishBiometricsAvailability();
            IsEnrolledInBiometric = Settings.IsEnrolledInBiometrics;
            await FetchCommandInternalAsync();
        }

        private async Task FetchCommandInternalAsync()
        {
            // MustReauthenticate is copied before the authenticated check so the UI reflects it
            // even when the method returns straight away.
            MustReauthenticate = AppData.MustReauthenticate;
            if (AppData.IsAuthenticated) return;

            IsEnrolledInBiometric = Settings.IsEnrolledInBiometrics;
            SaveUserName = Settings.SaveUserName;

            // Only full Internet access counts as connected; constrained or local-only access sets
            // IsConnected to false.
            IsConnected = Connectivity.NetworkAccess == NetworkAccess.Internet;

            // These returns come before the try block, so the finally logic does not run: no
            // biometric prompt appears, no login is attempted and MustUseLoginPassword is not
            // forced.
            if (AppData.AppJustLoggedOut) return;
            if (AppData.MustReauthenticate || AppData.MustUseLoginPassword) return;

            // Declared outside the try so finally can inspect it. It stays null when the method
            // returns or throws before the prompt, and that makes the finally condition false.
            FingerprintAuthenticationResult biometricResult = null;

            try
            {
                // The user name is prefilled only when the user opted to save it; the password is
                // always cleared.
                var userName = Settings.SaveUserName ? await SecureSettings.GetUserNameAsync() : string.Empty;
                UserName = userName;

                Password = string.Empty;
                var authRequestConfigMessage = string.Empty;

                BiometricHelpText = $"{AccessibilityResources.Enable_Biometrics_Help_Text} {(BiometricType == AuthenticationType.Fingerprint ? AccessibilityResources.Biometrics_Touch_Id : AccessibilityResources.Biometrics_Face_Id)}";

                if (IsEnrolledInBiometric)
                {
                    if (AreBioMetricsAvailable)
                    {
                        if (BiometricType == AuthenticationType.None)
                        {
                            // This return is inside the try, so finally still runs. With
                            // biometricResult null it sets MustUseLoginPassword to true.
                            await ShowAlertAsync(AppResources.Biometrics_Not_Available, string.Empty);
                            return;
                        }

                        // Any type other than Fingerprint or Face leaves the prompt message empty.
                        switch (BiometricType)
                        {
                            case AuthenticationType.Fingerprint:
                                authRequestConfigMessage = $"{AppResources.UseTouchID} to login";
                                break;
                            case AuthenticationType.Face:
                                authRequestConfigMessage = $"{AppResources.UseFaceId} to login";
                                break;
                            default:
                                break;
                        }

                        var authRequestConfig =
                            new AuthenticationRequestConfiguration(authRequestConfigMessage,
                                AppResources.Biometrics_reason);

                        biometricResult = await CrossFingerprint.Current.AuthenticateAsync(authRequestConfig);

                        if (!biometricResult.Authenticated)
                        {
                            // Every unauthenticated outcome ends with MustUseLoginPassword set to
                            // true by the finally block. This switch only adds alerts and
                            // analytics, so Succeeded and NotAvailable add nothing here.
                            switch (biometricResult.Status)
                            {
                                case FingerprintAuthenticationResultStatus.Succeeded:
                                case FingerprintAuthenticationResultStatus.NotAvailable:
                                    break;

                                case FingerprintAuthenticationResultStatus.Unknown:
                                case FingerprintAuthenticationResultStatus.UnknownError:
                                    AppData.MustUseLoginPassword = true;
                                    
                                    LogEvent(new AppTrackingEvent
                                    {
                                        Category = "LoginPage",
                                        Action = "LoginUsingBiometricsCommand",
                                        Event = "biometric_login_failure",
                                        EventLabel = "biometric_login_failure",
                                    });
                                    break;

                                // Fallback and cancel count as the user declining biometrics, not
                                // as a failure, and show no alert.
                                case FingerprintAuthenticationResultStatus.FallbackRequested:
                                case FingerprintAuthenticationResultStatus.Canceled:
                                    AppData.MustUseLoginPassword = true;

                                    LogEvent(new AppTrackingEvent
                                    {
                                        Category = "LoginPage",
                                        Action = "LoginUsingBiometricsCommand",
                                        Event = "user_chose_no_to_biometric_login",
                                        EventLabel = "user_chose_no_to_biometric_login",
                                    });
                                    break;

                                case FingerprintAuthenticationResultStatus.Failed:
                                case FingerprintAuthenticationResultStatus.TooManyAttempts:
                                case FingerprintAuthenticationResultStatus.Denied:
                                    // Only these three statuses show an error alert before falling
                                    // back to the password.
                                    await ShowAlertAsync(AppResources.Error_Authenticating_Biometrics, AppResources.Error);
                                    AppData.MustUseLoginPassword = true;

                                    LogEvent(new AppTrackingEvent
                                    {
                                        Category = "LoginPage",
                                        Action = "LoginUsingBiometricsCommand",
                                        Event = "biometric_login_failure",
                                        EventLabel = "biometric_login_failure",
                                    });
                                    break;
                            }
                        }
                        else
                        {
                            // A successful scan clears the password requirement, but finally still
                            // logs in only if the biometric refresh token has not expired.
                            AppData.MustUseLoginPassword = false;
                        }
                    }
                }
            }
            catch (NullReferenceException)
            {
                // A NullReferenceException is only logged, with no alert; other exceptions also
                // show their message to the user.
                LogEvent(new AppTrackingEvent
                {
                    Category = "LoginPage",
                    Action = "LoginUsingBiometricsCommand",
                    Event = "biometric_login_failure",
                    EventLabel = "biometric_login_failure",
                });
            }
            catch (Exception ex)
            {
                LogEvent(new AppTrackingEvent
                {
                    Category = "LoginPage",
                    Action = "LoginUsingBiometricsCommand",
                    Event = "biometric_login_failure",
                    EventLabel = "biometric_login_failure",
                });
                await ShowAlertAsync(ex.Message, AppResources.Error);
            }
            finally
            {
                // Login proceeds only when the scan succeeded and the biometric refresh token is
                // alive. Example: a successful scan with an expired token sets
                // MustUseLoginPassword to true instead.
                IsBusy = false;
                if ((biometricResult?.Authenticated ?? false) && IsBiometricRefreshTokenAlive())
                {
                    LogEvent(new AppTrackingEvent
                    {
                        Category = "LoginPage",
                        Action = "LoginUsingBiometricsCommand",
                        Event = "biometric_login_success",
                        EventLabel = "biometric_login_success",
                    });

                    var refreshTokenBiometric = await SecureSettings.GetBiometricRefreshToken();
                    // isBio is true only for a non-blank stored token; the token is passed to
                    // LoginCommandAsync with the biometric flag set.
                    var isBio = !string.IsNullOrWhiteSpace(refreshTokenBiometric);
                    var biometricToken = await SecureSettings.GetBiometricRefreshToken();
                    await LoginCommandAsync(isBio, biometricToken, true);

                }
                else
                {
                    AppData.MustUseLoginPassword = true;
                }
            }
        }

        public ICommand LoginUsingBiometricsCommand
        {
            get
            {
                return new AsyncRelayCommand(async () =>
                {
                    await LoginUsingBiometricsInternalAsync();
                });
            }
        }

        /// <summary>
        /// Runs a biometric login when the user asks for it, separate from the automatic attempt
        /// made during fetch.
        /// </summary>
        private async Task LoginUsingBiometricsInternalAsync()
        {

            // When the password is required and the user is not enrolled, a session-expired alert
            // is shown instead of a prompt.
            if (AppData.MustUseLoginPassword && !IsEnrolledInBiometric)
            {
                await UserDialogs.Instance.AlertAsync(AppResources.Session_Token_expired, AppResources.Error);
                await Task.CompletedTask;
                return;
            }

            // A user who is not enrolled and has not declined biometrics is told so, and the
            // enrollment prompt is flagged to appear.
            if (!IsEnrolledInBiometric && !UserChoseNoToBiometrics)
            {
                await UserDialogs.Instance.AlertAsync(AppResources.Not_Enrolled_in_Biometrics, AppResources.Information_Dialog_Title);
                Settings.ShowPromptAboutEnrollingInBiometrics = true;
                return;
            }

            // This is just a checking in case...
            if (Settings.IsEnrolledInBiometrics && AppData.AreBiometricsAvailable)
            {
                // Availability is queried again; if biometrics are no longer available, the method
                // stops without an alert.
                var biometricsAvailable = await EstablishBiometricsAvailability();
                if (!biometricsAvailable)
                {
                    IsBusy = false;
                    return;
                }

                // Touch ID or Face ID wording is chosen by type; any other type gives an empty
                // message.
                var authRequestConfigMessage = BiometricType switch
                {
                    AuthenticationType.Fingerprint => $"{AppResources.UseTouchID} to login",
                    AuthenticationType.Face => $"{AppResources.UseFaceId} to login",
                    _ => string.Empty,
                };

                var authRequestConfig = new AuthenticationRequestConfiguration(authRequestConfigMessage, AppResources.Biometrics_reason);

                var biomtricAuthResult = await CrossFingerprint.Current.AuthenticateAsync(authRequestConfig);

                if (biomtricAuthResult.Authenticated)
                {
                    // A successful scan re-affirms enrollment in Settings and stops the enroll
                    // prompt from showing again.
                    Settings.IsEnrolledInBiometrics = true;
                    Settings.ShowPromptAboutEnrollingInBiometrics = false;

                    if (IsBiometricRefreshTokenAlive() is true)
                    {
                        // The stored token type selects the feature mode. "BiometricTokenTypeDio"
                        // sets the DIO flag, "BiometricTokenTypeLegacy" sets the legacy flag, and
                        // any other non-blank value clears both. A blank value leaves both
                        // unchanged.
                        var tokenType = await SecureSettings.GetBiometricLoginType();
                        if (!string.IsNullOrWhiteSpace(tokenType))
                        {
                            AppData.IsDioFeatureEnabled = await SecureSettings.GetBiometricLoginType() == "BiometricTokenTypeDio";
                            AppData.PreferLegacyExperience = await SecureSettings.GetBiometricLoginType() == "BiometricTokenTypeLegacy";
                        }

                        var biometricToken = await SecureSettings.GetBiometricRefreshToken();
                        var isBiometricRefreshTokenAvailable = await SecureSettings.GetBiometricRefreshToken();

                        // Unlike the automatic path, which logs success before logging in, this
                        // path runs the login under ExecuteTaskWithBusyAsync and logs success in
                        // onCompleted.
                        await ExecuteTaskWithBusyAsync(
                            LoginCommandAsync(!string.IsNullOrWhiteSpace(isBiometricRefreshTokenAvailable), biometricToken, isBiometric: true),
                            onCompleted: () =>
                            {
                                LogEvent(new AppTrackingEvent
                                {
                                    Category = "LoginPage",
                                    Action = "LoginUsingBiometricsCommand",
                                    Event = "biometric_login_success",
                                    EventLabel = "biometric_login_success",
                                });
                            }
                        );
                    }
                    else
                    {
                        // A successful scan with an expired biometric refresh token cannot log in,
                        // so the user sees a session-expired alert.
                        await UserDialogs.Instance.AlertAsync(AppResources.Session_Token_expired, AppResources.Error);

                        LogEvent(new AppTrackingEvent
                        {
                            Category = "LoginPage",
                            Action = "LoginUsingBiometricsCommand",
                            Event = "biometric_login_failure",
                            EventLabel = "biometric_login_failure",
                        });
                    }
                }
                else
                {
                    // Any failed scan requires the password. Only Canceled is recorded as the user
                    // declining; every other status is recorded as a failure, including
                    // FallbackRequested, which the automatic path treats as declining.
                    AppData.MustUseLoginPassword = true;
                    if (biomtricAuthResult.Status == FingerprintAuthenticationResultStatus.Canceled)
                    {
                        LogEvent(new AppTrackingEvent
                        {
                            Category = "LoginPage",
                            Action = "LoginUsingBiometricsCommand",
                            Event = "user_chose_no_to_biometric_login",
                            EventLabel = "user_chose_no_to_biometric_login",
                        });
                    }
                    else
                    {
                        LogEvent(new AppTrackingEvent
                        {
                            Category = "LoginPage",
                            Action = "LoginUsingBiometricsCommand",
                            Event = "biometric_login_failure",
                            EventLabel = "biometric_login_failure",
                        });
                    }
                }
            }
            else
            {
                // When not enrolled or biometrics are unavailable, the decline flag is reset and
                // the enrollment prompt is re-armed before the alert.
                Settings.UserChoseNoToBiometrics = false;
                Settings.ShowPromptAboutEnrollingInBiometrics = true;
                await UserDialogs.Instance.AlertAsync(AppResources.Not_Enrolled_in_Biometrics, AppResources.Error);
            }
        }

        public override ICommand CanContinueCommand
        {
            get
            {
                return new AsyncRelayCommand(async () =>
                {
                    await CanContinueInternalAsync();
                });
            }
        }

        private async Task CanContinueInternalAsync()
        {
            // A blank user name or password returns before CanContinue is assigned, so CanContinue
            // keeps whatever value it had.
            if (string.IsNullOrEmpty(UserName) || string.IsNullOrEmpty(Password)) return;

            var isEmailValid = Regex.IsMatch(UserName,
            @"^[^@\s]+@[^@\s]+\.[^@\s]+$",
            RegexOptions.IgnoreCase, TimeSpan.FromMilliseconds(250));

            CanContinue = isEmailValid && !string.IsNullOrEmpty(Password);

            await Task.CompletedTask;
        }

        public ICommand RegisterNowCommand
        {
            get
            {
                return new AsyncRelayCommand(async () =>
                {
                    await RegisterNowCommandInternalAsync();
                });
            }
        }

        private async Task RegisterNowCommandInternalAsync()
        {
            // Pushes the registration page onto the current main page's navigation stack.
            await Application.Current?.MainPage?.Navigation.PushAsync(new CardRegistrationPage());
        }

        public ICommand ForgotCredentialsCommand
        {
            get
            {
                return new AsyncRelayCommand(async () =>
                {
                    await ForgotCredentialsCommandInternalAsync();
                });
            }
        }

        private async Task ForgotCredentialsCommandInternalAsync()
        {
            // The tracking event is logged before navigating to the forgot-credentials page.
            LogEvent(new AppTrackingEvent
            {
                Category = AppResources.Login_Having_Trouble,
                Action = AppResources.Login_Having_Trouble,
                Event = "ForgotCredentialsCommand",
                EventLabel = "ForgotCredentialsCommand",
            });

            await Application.Current?.MainPage?.Navigation.PushAsync(new ForgotCredentialsPage());
        }

        protected static async Task<bool> LocallyVerifyLoginCredentials(string incomingUserName, long? incomingMemberId, bool isBiometric = false)
        {
            // Both stored values are read before the argument checks.
            var userName = await SecureSettings.GetUserNameAsync();
            var memberId = await SecureSettings.GetMemberIdAsync();

            // The input is rejected only when the user name is blank and the member id equals 0. A
            // null member id is not equal to 0, so it passes this check.
            if (string.IsNullOrWhiteSpace(incomingUserName) && incomingMemberId == 0)
            {
                return false;
            }

            var utcNow = DateTime.UtcNow;
            // The biometric flag chooses which refresh-token expiry applies. Both sides are
            // compared in UTC, and reaching the expiry instant already counts as expired.
            if (utcNow >= (isBiometric ? AppData.BiometricRefreshTokenExpirationTime.ToUniversalTime() : AppData.RefreshTokenExpirationTime.ToUniversalTime()))
            {
                return false;
            }

            return incomingUserName?.ToLower() == userName?.ToLower() || incomingMemberId == memberId;
        }
    }
}
