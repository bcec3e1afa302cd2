/*
 * Hosts a sign-in web page inside a popup and watches its navigations for redirects that carry
 * tokens, stores those tokens in secure settings, and hands control to the view model's login or
 * account-management flow. OnAppearing attaches the web view handlers and sets the first page,
 * either the login URL or a logout URL that redirects back to it; OnDisappearing detaches them.
 * The view model's IsBusy flag drives the global loading indicator. GetLoginUrl stores the start
 * page in _loginUrl, which the reload button and the CanReload checks compare against.
 */
#nullable disable
using System;
using System.Threading.Tasks;
using System.Web;
using Acr.UserDialogs;
using Castle.Core.Internal;
using Microsoft.AppCenter.Crashes;
using Rg.Plugins.Popup.Pages;
using Pelralix.Mobile.CALVIREL.Standard.Popups;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Login;
using Pelralix.Mobile.CALVIREL.Standard.Views.Base;
using Pelralix.Mobile.CALVIREL.Standard.Views.Profile;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SecondaryLoginPopupPage : AwaitablePopupPage
    {
        private const string MobileLaunchUrl = "/base/Account/MobileLaunch";
        /// <summary>
        /// Has no leading slash because it is appended to BaseLoginUrl; SignInUrlConst keeps the
        /// slash because it is matched against Uri.LocalPath, which begins with one.
        /// </summary>
        private const string SignInUrl = "base/Account/SignIn";
        private const string SignInUrlConst = "/base/Account/SignIn";
        private const string DioRampUpScreen = "/WelcomeRampScreen";
        private const string MultipleAccountsUrl = "/base/Account/MultipleAccounts";

        private string _loginUrl;
        private readonly Action<bool> _postLoginAction;
        
        /// <summary>
        /// Null when the binding context is not a SecondaryLoginViewModel; the constructor and
        /// handlers dereference it, so the XAML loaded by InitializeComponent has to supply that
        /// view model.
        /// </summary>
        private SecondaryLoginViewModel CurrentViewModel => BindingContext as SecondaryLoginViewModel;

        public SecondaryLoginPopupPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so InitializeComponent runs and BindingContext
        /// exists before the PropertyChanged subscription below.
        /// </summary>
        public SecondaryLoginPopupPage(Action<bool> postLoginAction = null) : this()
        {
            _postLoginAction = postLoginAction;
            // Only IsBusy changes are acted on, showing or hiding the shared loading dialog; every
            // other property change returns at once.
            CurrentViewModel.PropertyChanged += (sender, args) =>
                                                {
                                                    if (args.PropertyName != nameof(CurrentViewModel.IsBusy))
                                                    {
                                                        return;
                                                    }

                                                    if (CurrentViewModel.IsBusy)
                                                    {
                                                        UserDialogs.Instance.ShowLoading();
                                                    }
                                                    else
                                                    {
                                                        UserDialogs.Instance.HideLoading();
                                                    }
                                                };
        }

        private async void AuthWebViewOnNavigating(object sender, WebNavigatingEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(e?.Url))
            {
                return;
            }

            var uri = new Uri(e.Url);
            // Phone and mail links go to the system launcher, with an error alert when no app
            // opens them, and skip the token handling below.
            if (e.Url.StartsWith("tel") || e.Url.StartsWith("mailto"))
            {
                var launchUrl = await Launcher.TryOpenAsync(uri);
                if (!launchUrl)
                {
                    await UserDialogs.Instance.AlertAsync(AppResources.Error_Opening_Url,
                                                          AppResources.Error);
                }

                return;
            }
            
            // Set before the switch; the early returns in the token branches clear it themselves,
            // and all other paths reach the reset at the end.
            CurrentViewModel.IsBusy = true;
            
            // Paths other than the three constants fall through with the navigation left to load
            // normally.
            switch (uri.LocalPath)
            {
                case MobileLaunchUrl:
                {
                    // The launch redirect is trusted only when its authority matches the
                    // configured login or Dio base; otherwise the page loads as usual.
                    if (!IsAppLoginHost(uri))
                    {
                        break;
                    }

                    // Cancelled so the web view never loads the launch page; the token is consumed
                    // here instead.
                    e.Cancel = true;

                    var queryString = HttpUtility.ParseQueryString(uri.Query);
                    if (queryString == default || queryString.IsNullOrEmpty())
                    {
                        break;
                    }

                    // Takes the first query value whatever its key, so "?code=abc&x=1" yields
                    // "abc".
                    var refreshToken = queryString.Get(0);
                    if (string.IsNullOrWhiteSpace(refreshToken))
                    {
                        CurrentViewModel.IsBusy = false;
                        return;
                    }
                    
                    await SecureSettings.SetRefreshTokenAsync(refreshToken);

                    // Both flags are cleared so the login command starts a fresh sign-in from the
                    // stored refresh token.
                    AppData.IsAuthenticated = false;
                    AppData.MustReauthenticate = false;

                    // The argument is true on this path, because a blank token already returned
                    // above.
                    await SecureSettings.SetIsRedirectFromLogin(!String.IsNullOrWhiteSpace(refreshToken));
                    CurrentViewModel.PreferLegacyExperience = true;
                    CurrentViewModel.LoginCommand?.Execute(true);
                    break;
                }
                
                // Unlike the other two branches, this one neither checks the host nor cancels the
                // navigation; it only starts the fetch command.
                case SignInUrlConst:
                {
                    CurrentViewModel.PreferLegacyExperience = true;
                    CurrentViewModel.FetchCommand.Execute(null);
                    break;
                }

                case MultipleAccountsUrl:
                {
                    if (!IsAppLoginHost(uri))
                    {
                        break;
                    }

                    e.Cancel = true;

                    var queryString = HttpUtility.ParseQueryString(uri.Query);
                    if (queryString == default || queryString.IsNullOrEmpty())
                    {
                        break;
                    }

                    var idToken = queryString.Get(0);
                    if (string.IsNullOrWhiteSpace(idToken))
                    {
                        CurrentViewModel.IsBusy = false;
                        return;
                    }
                    
                    // Stored as the HsId refresh token rather than the regular one, and
                    // MustReauthenticate is set, unlike in the launch branch.
                    await SecureSettings.SetHsIdRefreshToken(idToken);

                    AppData.IsAuthenticated = false;
                    AppData.MustReauthenticate = true;
                    CurrentViewModel.PreferLegacyExperience = false;

                    await SecureSettings.SetIsRedirectFromLogin(true);
                    
                    
                    // With the Dio feature the popup is closed and account management opens
                    // modally on the same view model; otherwise login runs directly.
                    if (AppData.IsDioFeatureEnabled)
                    {
                        await PopupNavigationService.PopAsync();
                        await Shell.Current.Navigation.PushModalAsync(new ManageAccountPage(CurrentViewModel));
                    }
                    else
                    {
                        CurrentViewModel.LoginCommand?.Execute(true);
                    }
                    break;
                }
            }
            
            CurrentViewModel.IsBusy = false;
        }

        private static bool IsAppLoginHost(Uri uri)
        {
            return IsSameAuthority(uri, AppSettingsManager.Settings.BaseLoginUrl)
                || IsSameAuthority(uri, AppSettingsManager.Settings.DioBaseUrl);
        }

        private static bool IsSameAuthority(Uri uri, string baseUrl)
        {
            return !string.IsNullOrWhiteSpace(baseUrl)
                && Uri.TryCreate(baseUrl, UriKind.Absolute, out var baseUri)
                && string.Equals(uri.Authority, baseUri.Authority, StringComparison.OrdinalIgnoreCase);
        }

        private void AuthWebViewOnNavigated(object sender, WebNavigatedEventArgs e)
        {
            if (CurrentViewModel.IsDioFeatureEnabled)
            {
                // Reload is offered only after the user has navigated away from the start page
                // built by GetLoginUrl.
                CurrentViewModel.CanReload = e?.Url != _loginUrl;
            }
            else
            {
                CurrentViewModel.CanReload = false;
            }
            
            CurrentViewModel.IsBusy = false;
        }

        /// <summary>
        /// Handlers are attached before Source is set so the first navigation is observed; the
        /// post-login action is passed to the view model here rather than in the constructor.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            
            CurrentViewModel.PostLoginAction = _postLoginAction;
            CurrentViewModel.IsEnrolledInBiometric = Settings.IsEnrolledInBiometrics;
            
            
            if (CurrentViewModel.IsEnrolledInBiometric)
            {
                await CurrentViewModel.EstablishBiometricsAvailability();
            }

            // When a session clean-up is pending, the page opens on the logout URL, which
            // redirects back to the login page.
            var url = AppData.ShouldCleanSession
                          ? await GetLogoutUrl()
                          : GetLoginUrl();
            
            AuthWebView.Navigated += AuthWebViewOnNavigated;
            AuthWebView.Navigating += AuthWebViewOnNavigating;
            AuthWebView.Source = url;
            
            // A logout URL differs from _loginUrl, so CanReload starts true in that case and false
            // on the plain login page.
            CurrentViewModel.CanReload = (AuthWebView.Source as UrlWebViewSource)?.Url != _loginUrl;

            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                await CurrentViewModel.ShowNoNetworkPopupAsync();
            }
        }
        
        /// <summary>
        /// Detaching here keeps repeated appearances from stacking duplicate handlers, since
        /// OnAppearing attaches them each time.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            AuthWebView.Navigated -= AuthWebViewOnNavigated;
            AuthWebView.Navigating -= AuthWebViewOnNavigating;
        }
        
        /// <summary>
        /// The reload button returns to the start page only when the Dio feature is on.
        /// </summary>
        private void ImageButton_OnClicked(object sender, EventArgs e)
        {
            if (AppData.IsDioFeatureEnabled)
            {
                AuthWebView.Source = _loginUrl;
            }
        }
        
        /// <summary>
        /// Builds the Dio welcome screen URL or the legacy sign-in URL with device and app details,
        /// and caches it in _loginUrl; if building throws, the error is reported to App Center and
        /// the previous _loginUrl is returned, null if none was built before.
        /// </summary>
        private string GetLoginUrl()
        {
            try
            {
                if (AppData.IsDioFeatureEnabled)
                {
                    _loginUrl = $"{AppSettingsManager.Settings.DioBaseUrl}{DioRampUpScreen}?bundleId={AppInfo.PackageName}";
                }
                else
                {
                    _loginUrl = $"{AppSettingsManager.Settings.BaseLoginUrl}{SignInUrl}" +
                                "?isDioExp=false" + 
                                "&isMobile=true" + 
                                $"&manufacturer={DeviceInfo.Manufacturer}" + 
                                $"&osplatform={DeviceInfo.Platform.ToString()}" + 
                                $"&osversion={DeviceInfo.VersionString}" +
                                $"&appname={AppInfo.PackageName}" + 
                                $"&appversion={AppInfo.VersionString}" +
                                $"&buildversion={AppInfo.BuildString}";
                }
                
                return _loginUrl;
            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
            }

            return _loginUrl;
        }
        
        /// <summary>
        /// GetLoginUrl runs first so _loginUrl is set on every path; the identity-provider logout
        /// URL with the stored token hint is used only when Dio is enabled, a clean session is
        /// requested and the legacy experience is not preferred.
        /// </summary>
        private async Task<string> GetLogoutUrl()
        {
            var redirectUrl = GetLoginUrl();
            
            if (!CurrentViewModel.IsDioFeatureEnabled
             || !AppData.ShouldCleanSession
             || AppData.PreferLegacyExperience)
            {
                return redirectUrl;
            }

            var idTokenHint = await SecureSettings.GetHsIdLogoutToken();
            
            return $"{AppSettingsManager.Settings.HsIdLogoutUrl}" +
                   $"?id_token_hint={idTokenHint}" +
                   $"&post_logout_redirect_uri={redirectUrl}";
        }
    }
}
