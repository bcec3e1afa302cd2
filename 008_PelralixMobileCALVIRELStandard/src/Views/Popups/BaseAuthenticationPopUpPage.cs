/*
 * Builds the login and logout URLs that authentication popups use, and handles two redirect cases.
 * GetLoginUrl picks either the sign-in URL, which carries device and app details, or the ramp-up
 * screen URL, based on flags in CurrentViewModel. GetLogoutUrl resets login state and, when
 * session cleanup applies, wraps a welcome-page redirect inside a logout URL. The handlers either
 * store a refresh token taken from a redirect query and open account management, or open a URL in
 * a modal in-app browser. CurrentViewModel must be set before any of these members are called.
 */
using System.Web;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Storage;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Login;
using Pelralix.Mobile.CALVIREL.Standard.Views.Profile;
using Pelralix.Mobile.CALVIREL.Standard.Views.WebWrapper;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Popups
{
    public class BaseAuthenticationPopUpPage : AwaitablePopupPage
    {
        private LoginViewModel currentViewModel;
        protected string _loginUrl;
        protected const string MobileLaunchUrl = "/Account/MobileLaunch";
        protected const string SignInUrlConst =  "/Account/SignIn";
        protected const string DioRampUpScreen = "/WelcomeRampScreen";
        protected const string MultipleAccountsUrl = "MultipleAccounts";
        protected const string PrivacyPolicyUrl =  "/PrivacyPolicy";
        protected const string Tos = "/Terms";
        protected const string ConnectingString = "/ConnectingScreen";
        private const string SignInUrl = "base/Account/SignIn";
        /// <summary>
        /// Set once per instance from the package name; used as the redirect target in the ramp-up
        /// and logout URLs.
        /// </summary>
        private readonly string _multipleAccountsRedirectUrl = AppInfo.PackageName.Contains("healthysavings") ? "first-app.example" : "second-app.example";
        private bool isLaunchedModal;
        private bool userLoggedIn;
        private bool isMultipleAccountsHandled;

        /// <summary>
        /// This setter and the other property setters raise change notification only when the value
        /// actually changes.
        /// </summary>
        protected LoginViewModel CurrentViewModel
        {
            get => currentViewModel;
            set
            {
                if (object.Equals(currentViewModel, value))
                {
                    return;
                }

                currentViewModel = value;
                OnPropertyChanged(nameof(CurrentViewModel));
            }
        }

        protected bool IsLaunchedModal
        {
            get => isLaunchedModal;
            set
            {
                if (isLaunchedModal == value)
                {
                    return;
                }

                isLaunchedModal = value;
                OnPropertyChanged(nameof(IsLaunchedModal));
            }
        }

        protected bool UserLoggedIn
        {
            get => userLoggedIn;
            set
            {
                if (userLoggedIn == value)
                {
                    return;
                }

                userLoggedIn = value;
                OnPropertyChanged(nameof(UserLoggedIn));
            }
        }

        protected string GetLoginUrl()
        {
            try
            {
                // The legacy preference is checked before the feature flag and returns early, so
                // this URL never gets a locale parameter.
                if (CurrentViewModel.PreferLegacyExperience)
                {
                    _loginUrl = $"{AppSettingsManager.Settings?.BaseLoginUrl}{SignInUrl}?isDioExp=false&isMobile=true&manufacturer={DeviceInfo.Manufacturer}&osplatform={DeviceInfo.Platform.ToString()}&osversion={DeviceInfo.VersionString}&appname={AppInfo.PackageName}&appversion={AppInfo.VersionString}&buildversion={AppInfo.BuildString}";
                    return _loginUrl;
                }

                if (CurrentViewModel.IsDioFeatureEnabled)
                {
                    _loginUrl = $"{AppSettingsManager.Settings.DioBaseUrl}{DioRampUpScreen}?bundleId={AppInfo.PackageName}&source=calvirel-app&redirectUrl={_multipleAccountsRedirectUrl}";
                }
                else
                {
                    _loginUrl = $"{AppSettingsManager.Settings?.BaseLoginUrl}{SignInUrl}?isDioExp=false&isMobile=true&manufacturer={DeviceInfo.Manufacturer}&osplatform={DeviceInfo.Platform.ToString()}&osversion={DeviceInfo.VersionString}&appname={AppInfo.PackageName}&appversion={AppInfo.VersionString}&buildversion={AppInfo.BuildString}";
                }
                
                // Falls back to "en-us" when no preference is stored, so the default suffix is
                // "&locale=en-us".
                var languageCode = Preferences.Get("LanguageCodePreference", "en-us");
                _loginUrl += $"&locale={languageCode}";

                return _loginUrl;
            }
            catch (Exception)
            {
            }
           
            // Reached only after an exception, returning whatever _loginUrl held at that point:
            // possibly null, an earlier call's URL, or this call's URL without the locale.
            return _loginUrl;
        }

        protected bool IsMultipleAccountsHandled
        {
            get => isMultipleAccountsHandled;
            set
            {
                if (isMultipleAccountsHandled == value)
                {
                    return;
                }

                isMultipleAccountsHandled = value;
                OnPropertyChanged(nameof(IsMultipleAccountsHandled));
            }
        }

        protected async Task<string> GetLogoutUrl()
        {
            // Both flags are cleared before any URL is built, whichever branch returns.
            IsMultipleAccountsHandled = false;
            UserLoggedIn = false;
            // This login URL is the result whenever any of the three conditions below skips the
            // logout step.
            var redirectUrl = GetLoginUrl();
            if (!CurrentViewModel.IsDioFeatureEnabled || !AppData.ShouldCleanSession || AppData.PreferLegacyExperience)
            {
                return redirectUrl;    
            }

            redirectUrl = AppSettingsManager.Settings.DioBaseUrl + "/Welcome" + "?redirectUrl=" + _multipleAccountsRedirectUrl + "&source=calvirel-app";
            // The welcome redirect is escaped so that its own query string travels as a single
            // parameter value; the token hint is read from secure storage.
            var logoutUrl = $"{AppSettingsManager.Settings?.DioBaseUrl}/Logout?post_logout_redirect_uri={Uri.EscapeDataString(redirectUrl)}&id_token_hint={await SecureSettings.GetHsIdLogoutToken()}";

            return logoutUrl;
        }

        protected virtual async Task HandleMultipleAccountsUrl(string url)
        {
            HideLoading();
            // A malformed URL throws here after the loading indicator has already been hidden.
            var uri = new Uri(url);

            var query = HttpUtility.ParseQueryString(uri.Query);
            if (query?.HasKeys() == true)
            {
                // Takes the first query value whatever its key is called, so "?x=abc" yields
                // "abc".
                var refreshToken = query.Get(0);

                if (string.IsNullOrWhiteSpace(refreshToken))
                {
                    // A blank value ends the handler without changing any state or navigating.
                    return;
                }

                await SecureSettings.SetHsIdRefreshToken(refreshToken);
                AppData.IsAuthenticated = false;
                AppData.MustReauthenticate = false;
                CurrentViewModel.PreferLegacyExperience = false;
                await SecureSettings.SetIsRedirectFromLogin(true);
                // The cast yields null when the current view model is not a
                // SecondaryLoginViewModel.
                await Shell.Current.Navigation.PushModalAsync(new ManageAccountPage(CurrentViewModel as SecondaryLoginViewModel));
            }
        }

        protected virtual async Task HandleModalLaunchEvent(string url)
        {
            IsLaunchedModal = true;
            HideLoading();
            var uri = new Uri(url);
            // Parsing and re-serializing means an invalid URL throws before any page is pushed;
            // the browser page is wrapped in a NavigationPage for its own navigation bar.
            await Shell.Current.Navigation.PushModalAsync(new NavigationPage(new InAppBrowserWrapper(uri.ToString())));
        }
    }
}
