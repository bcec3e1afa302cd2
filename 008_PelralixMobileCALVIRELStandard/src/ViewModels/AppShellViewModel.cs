/*
 * Drives the app shell's flyout: the header greeting, the current account name, flags that show
 * menu items, and commands that navigate or sign out. The constructor subscribes to four
 * string-token channels on the weak-reference messenger, and each runs LogoutCommand with its
 * token as the reason. Logout runs on the main thread: it closes the flyout, logs the event, may
 * call the logout API, clears session data and stored tokens, and shows login unless an
 * AuthenticatedWebView is current. It then shows a toast and can force password login, depending
 * on the reason. FetchCommand reads the stored biometric login type to set the experience flags,
 * then refreshes the header and menu flags.
 */
using System;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.Views.Profile;
using Pelralix.Mobile.CALVIREL.Standard.Views.WebWrapper;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels
{
    public class AppShellViewModel : BaseViewModel<AppShellModel>
    {
        public AppShellViewModel()
        {
            HeaderText = AppResources.Greeting + " " + AppData.FirstName;
            CurrentAccountDisplayName = AppData.CurrentAccount?.AccountDisplayName;

            FlyoutIcon = "chevron_right_flyout";

            // The message value m is ignored; the token string itself becomes the logout reason
            // that the switch in LogoutCommand matches on.
            WeakReferenceMessenger.Default.Register<AppShellViewModel, string, string>(this, "Unauthorized", (r, m) =>
            {
                LogoutCommand.Execute("Unauthorized");
            });

            WeakReferenceMessenger.Default.Register<AppShellViewModel, string, string>(this, "DeleteAccount", (r, m) =>
            {
                LogoutCommand.Execute("DeleteAccount");
            });

            WeakReferenceMessenger.Default.Register<AppShellViewModel, string, string>(this, "UserTimeoutOut", (r, m) =>
            {
                LogoutCommand.Execute("UserTimeoutOut");
            });

            WeakReferenceMessenger.Default.Register<AppShellViewModel, string, string>(this, "ReauthenticationFailed", (r, m) =>
            {
                LogoutCommand.Execute("ReauthenticationFailed");
            });
        }

        /// <summary>
        /// Unregisters the same four tokens, and only when the finalizer actually runs.
        /// </summary>
        ~AppShellViewModel()
        {
            WeakReferenceMessenger.Default.Unregister<string, string>(this, "Unauthorized");
            WeakReferenceMessenger.Default.Unregister<string, string>(this, "DeleteAccount");
            WeakReferenceMessenger.Default.Unregister<string, string>(this, "UserTimeoutOut");
            WeakReferenceMessenger.Default.Unregister<string, string>(this, "ReauthenticationFailed");
        }

        private string _currentAccountDisplayName;

        public string CurrentAccountDisplayName
        {
            get => _currentAccountDisplayName;
            set
            {
                // Ordinal comparison, so no change notification is raised when the text is
                // identical, including when both values are null.
                if (string.Equals(_currentAccountDisplayName, value, StringComparison.Ordinal))
                {
                    return;
                }
                _currentAccountDisplayName = value;
                OnPropertyChanged(nameof(CurrentAccountDisplayName));
            }
        }

        private string _headerText;

        public string HeaderText
        {
            get => _headerText;
            set
            {
                if (string.Equals(_headerText, value, StringComparison.Ordinal))
                {
                    return;
                }
                _headerText = value;
                OnPropertyChanged(nameof(HeaderText));
            }
        }

        private bool _contactUsEnabled;

        public bool ContactUsEnabled
        {
            get => _contactUsEnabled;
            set
            {
                if (_contactUsEnabled == value)
                {
                    return;
                }

                _contactUsEnabled = value;
                OnPropertyChanged(nameof(ContactUsEnabled));
            }
        }

        private bool _notificationSettingsEnabled;

        public bool NotificationSettingsEnabled
        {
            get => _notificationSettingsEnabled;
            set
            {
                if (_notificationSettingsEnabled == value)
                {
                    return;
                }

                _notificationSettingsEnabled = value;
                OnPropertyChanged(nameof(NotificationSettingsEnabled));
            }
        }

        private bool _isCardReplacementAllowed;

        public bool IsCardReplacementAllowed
        {
            get => _isCardReplacementAllowed;
            set
            {
                if (_isCardReplacementAllowed == value)
                {
                    return;
                }

                _isCardReplacementAllowed = value;
                OnPropertyChanged(nameof(IsCardReplacementAllowed));
            }
        }

        private string _flyoutIcon;

        public string FlyoutIcon
        {
            get => _flyoutIcon;
            set
            {
                if (string.Equals(_flyoutIcon, value, StringComparison.Ordinal))
                {
                    return;
                }
                _flyoutIcon = value;
                OnPropertyChanged(nameof(FlyoutIcon));
            }
        }

        /// <summary>
        /// Each read of this property builds a new command. The parameter is the reason string;
        /// values other than the four messenger tokens reach the default case, so no toast is shown
        /// and the password requirement is left unchanged. The body is marshalled to the main
        /// thread because it touches Shell and the UI.
        /// </summary>
        public ICommand LogoutCommand => new AsyncRelayCommand<string>(async (obj) => await MainThread.InvokeOnMainThreadAsync(async () =>
        {
            Shell.Current.FlyoutIsPresented = false;
            AppTrackingEvent appTrackingEvent = new()
            {
                Category = AppResources.Profile_Logout,
                Action = AppResources.Profile_Logout,
                Event = obj,
                EventLabel = obj
            };
            LogEvent(appTrackingEvent);

            // The server is called to end the session only when this setting is true; otherwise
            // logout clears local state only.
            if (Settings.InvalidateCorrelationId)
            {
                await Api.LogoutUserAsync(LogoutUrl);
            }
            AppData.IsAuthenticated = false;
            AppData.LoginModel = null;
            AppData.ShoppingCart = null;
            AppData.Cards = null;
            // The next member's log-in looks for their announcement.
            AppData.LastMessageCheck = default;

            // The access token, refresh token and user name are overwritten with empty strings
            // rather than removed.
            await SecureSettings.SetAccessTokenAsync(string.Empty);
            await SecureSettings.SetRefreshTokenAsync(string.Empty);
            await SecureSettings.SetUserNameAsync(string.Empty);

            Shell.Current.FlyoutIsPresented = false;

            // When the current page is an AuthenticatedWebView, neither the login page nor
            // ShouldCleanSession is set here, but the toast and the password requirement below
            // still apply.
            if (Shell.Current.CurrentPage?.GetType() != typeof(AuthenticatedWebView))
            {
                // ShouldCleanSession is set only for the Dio experience when the legacy one is not
                // preferred.
                if (IsDioFeatureEnabled && !AppData.PreferLegacyExperience)
                {
                    AppData.ShouldCleanSession = true;
                }
                App.AppInstance?.ShowLogin();
            }

            switch (obj)
            {
                // Example: "UserTimeoutOut" with biometrics enrolled shows the inactivity toast
                // and leaves MustUseLoginPassword unchanged. Without enrolment, the next login
                // must use the username and password.
                case "Unauthorized":
                case "UserTimeoutOut":
                    ShowToast(AppResources.Inactivity_Logout_Message);
                    if (!Settings.IsEnrolledInBiometrics)
                    {
                        // enforce login via username/clave on login page navigation
                        AppData.MustUseLoginPassword = true;
                    }
                    break;
                // Unlike the inactivity reasons, this case and ReauthenticationFailed set the
                // password requirement regardless of biometric enrolment.
                case "DeleteAccount":
                    ShowToast(AppResources.Account_Deleted_Message);
                    // enforce login via username/clave on login page navigation
                    AppData.MustUseLoginPassword = true;
                    break;
                case "ReauthenticationFailed":
                    ShowToast(AppResources.Reauthentication_Failed_Message);
                    // enforce login via username/clave on login page navigation
                    AppData.MustUseLoginPassword = true;
                    break;
                default:
                    break;
            }
        }));

        public ICommand CloseFlyout => new Command(() =>
        {
            Shell.Current.FlyoutIsPresented = false;
        });

        /// <summary>
        /// The flyout is closed first; any exception from pushing the modal page is swallowed, so a
        /// failed navigation leaves the user on the current page.
        /// </summary>
        public ICommand SeeAllAccountsCommand => new AsyncRelayCommand(async () =>
        {
            Shell.Current.FlyoutIsPresented = false;
            try
            {
                await Shell.Current.Navigation.PushModalAsync(new ManageAccountPage());
            }
            catch (Exception)
            {
            }
        });

        public override ICommand FetchCommand => new AsyncRelayCommand(async () =>
        {
            try
            {
                var biometricLoginType = await SecureSettings.GetBiometricLoginType();
                // Both flags change only when a non-blank type is stored. "BiometricTokenTypeDio"
                // gives Dio true and legacy false, "BiometricTokenTypeLegacy" the reverse, and any
                // other non-blank value sets both false. A blank value keeps the previous flags.
                if (!string.IsNullOrWhiteSpace(biometricLoginType))
                {
                    AppData.IsDioFeatureEnabled = biometricLoginType == "BiometricTokenTypeDio";
                    AppData.PreferLegacyExperience = biometricLoginType == "BiometricTokenTypeLegacy";
                }
            }
            catch (Exception e)
            {
                // A failure while reading the type is only written to the console; the refresh
                // below still runs.
                Console.WriteLine(e);
            }
            finally
            {
                // Cleared in finally so the busy state ends even if the read throws.
                IsBusy = false;
            }

            // The flyout follows the member signed in: the header's greeting and experience, and
            // the items the log-in's flags allow.
            HeaderText = AppResources.Greeting + " " + AppData.FirstName;
            // The menu flags are copied from settings each time, so they reflect the values
            // current at fetch time.
            ContactUsEnabled = Settings.ContactUsEnabled;
            NotificationSettingsEnabled = Settings.NotificationSettingsEnabled;
            // Raised explicitly so bindings re-read both values after the AppData writes above.
            OnPropertyChanged(nameof(PreferLegacyExperience));
            OnPropertyChanged(nameof(IsDioFeatureEnabled));
        });

        public ICommand ShowProfileCommand => new AsyncRelayCommand(async () =>
        {
            Shell.Current.FlyoutIsPresented = false;
            // The "//" prefix makes this an absolute route to ProfilePage.
            await Shell.Current.GoToAsync("//" + nameof(ProfilePage));
        });

        public override ICommand UpdateCommand => new AsyncRelayCommand(async () =>
        {
            Shell.Current.FlyoutIsPresented = false;

            // The URL joins the configured Dio base URL with a fixed source and the redirect URL.
            // If Settings is null, the string simply starts at "/UpdateHSID".
            var dioPageWithRedirect = AppSettingsManager.Settings?.DioBaseUrl + $"/UpdateHSID?source=calvirel-app&redirectUrl={_multipleAccountsRedirectUrl}";
            await Shell.Current.Navigation.PushModalAsync(new BrowserWrapper(dioPageWithRedirect, () =>
            {
                // The callback handed to BrowserWrapper reopens the flyout; when it is called
                // depends on BrowserWrapper.
                Shell.Current.FlyoutIsPresented = true;
            }));
        });
    }
}
