using Microsoft.Extensions.DependencyInjection;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.LoadingIndicator;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Login;
using Pelralix.Mobile.CALVIREL.Standard.Views.Login;
using Pelralix.Mobile.CALVIREL.Standard.Views.Profile;
using System;
using System.IO.Compression;
using System.Text.Json;
using System.Threading.Tasks;
using System.Web;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.WebWrapper;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class BaseAuthenticationPage : ContentPage
{
    private readonly LoginViewModel currentViewModel;
    protected string _loginUrl;
    protected const string MobileLaunchUrl = "/Account/MobileLaunch";
    protected const string SignInUrlConst = "/Account/SignIn";
    protected const string DioRampUpScreen = "/WelcomeRampScreen";
    protected const string DioRampUpScreenLoginScreen = "oneapp/index.html#/login";
    protected const string MultipleAccountsUrl = "MultipleAccounts";
    protected const string PrivacyPolicyUrl = "/PrivacyPolicy";
    protected const string Tos = "/Terms";
    protected const string ConnectingString = "/ConnectingScreen";

    protected const string SignInUrl = "base/Account/SignIn";
    protected const string RegistrationUrl = "/base/Registration";
    /// <summary>
    /// The redirect host is chosen once per instance from whether the package name contains
    /// "healthysavings".
    /// </summary>
    private readonly string _multipleAccountsRedirectUrl = AppInfo.PackageName.Contains("healthysavings") ? "healthysavings.app" : "healthybenefitsplus.app";
    private bool isLaunchedModal;
    private bool userLoggedIn;
    private bool isMultipleAccountsHandled;

    /// <summary>
    /// Constructs this instance.
    /// </summary>
    public BaseAuthenticationPage()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Gets the login URL. This method generates the login URL based on the app settings.
    /// </summary>
    /// <returns>The login URL.</returns>
    protected string GetLoginUrl()
    {
        try
        {
            // With no view model the last built address is reused, which is null if none was built
            // yet.
            if (CurrentViewModel == null)
            {
                return _loginUrl;
            }

            // Without loaded settings the base part is empty and the address starts at
            // "/WelcomeRampScreen". Values are not URL-encoded. Result shape:
            // {DioBaseUrl}/WelcomeRampScreen?bundleId={package}&source=calvirel-app&redirectUrl={host}&locale=en-us
            _loginUrl = $"{AppSettingsManager.Settings?.DioBaseUrl}/WelcomeRampScreen?bundleId=" +
                        $"{AppInfo.PackageName}&source=calvirel-app&redirectUrl={_multipleAccountsRedirectUrl}";

            // Falls back to "en-us" when no language preference is stored.
            var locale = Preferences.Get("LanguageCodePreference", "en-us");
            _loginUrl = _loginUrl + "&locale=" + locale;

            return _loginUrl;

        }
        catch (Exception ex)
        {
            LogError(ex);
        }

        return _loginUrl;
    }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is launched modal.
    /// </summary>
    /// <value><c>true</c> if this instance is launched modal; otherwise, <c>false</c>.</value>
    protected bool IsLaunchedModal
    {
        get => isLaunchedModal;
        set
        {
            // Equal values return early, so no change notification is raised.
            if (isLaunchedModal == value)
            {
                return;
            }

            isLaunchedModal = value; 
            OnPropertyChanged(nameof(IsLaunchedModal));
        }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is user logged in.
    /// </summary>
    /// <value><c>true</c> if this instance is user logged in; otherwise, <c>false</c>.</value>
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

    /// <summary>
    /// Represents the current view model for the login page.
    /// </summary>
    protected LoginViewModel CurrentViewModel
    {
        get => currentViewModel;
        // Init-only, so the view model can only be assigned during object initialization.
        init
        {
            if (Equals(currentViewModel, value))
            {
                return;
            }

            currentViewModel = value;
            OnPropertyChanged(nameof(CurrentViewModel));
        }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the user has multiple accounts setup.
    /// </summary>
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

    /// <summary> 
    /// Logs an error to Firebase Crashlytics
    /// </summary>
    /// <param name="ex"></param>
    protected void LogError(Exception ex)
    {
        // If no provider exists or the service is not registered, the error is dropped.
        var firebaseService = BaseMauiProgram.Services?.GetService<IFirebaseCrashlyticsService>();
        firebaseService?.Log(ex);
    }

    /// <summary>
    /// Gets the logout URL for logging out of the application. This method generates the logout URL based on the app settings.
    /// </summary>
    /// <returns>The logout URL.</returns>
    protected async Task<string> GetLogoutUrl()
    {
        IsMultipleAccountsHandled = false;
        UserLoggedIn = false;

        // This also refreshes the cached _loginUrl, and the flags above are reset before any
        // address is returned.
        var redirectUrl = GetLoginUrl();
        if (CurrentViewModel != null)
        {
            // The plain login address is returned when the Dio feature is off, no session clean is
            // wanted, or legacy is preferred. With no view model, the Dio logout address is always
            // built.
            if (!CurrentViewModel.IsDioFeatureEnabled || !AppData.ShouldCleanSession || AppData.PreferLegacyExperience)
            {
                return redirectUrl;
            }
        }

        redirectUrl = AppSettingsManager.Settings?.DioBaseUrl + "/Welcome?redirectUrl=" + _multipleAccountsRedirectUrl + "&source=calvirel-app";
        var token = await SecureSettings.GetHsIdLogoutToken();
        var logoutUrl = $"{AppSettingsManager.Settings?.DioBaseUrl}/Logout?post_logout_redirect_uri={Uri.EscapeDataString(redirectUrl)}&id_token_hint={token}";
        return logoutUrl;
    } 
 
    /// <summary>
    /// Handles the legacy login URL. This method processes the URL and extracts the refresh token for setting the IsAuthenticated property to false.
    /// </summary>
    /// <param name="url">The URL to handle.</param>
    protected virtual async Task HandleLegacyLoginUrl(string url)
    {
        if (!(url?.Contains(MobileLaunchUrl) ?? false))
        {
            return;
        }

        // A relative or malformed address throws UriFormatException to the caller.
        var uri = new Uri(url);
        var queryString = HttpUtility.ParseQueryString(uri.Query);

        // The token is read by position, as the first query value, not by key name, so the order
        // of parameters in the redirect matters.
        if (queryString?.HasKeys() != true || queryString.Get(0) == null)
        {
            return;
        }

        var refreshToken = queryString.Get(0);

        if (string.IsNullOrWhiteSpace(refreshToken))
        {
            return;
        }

        await SecureSettings.SetRefreshTokenAsync(refreshToken);

        // Both flags are cleared before LoginCommand runs, so the login starts from an
        // unauthenticated state.
        AppData.IsAuthenticated = false;
        AppData.MustReauthenticate = false;

        // Always true here, since blank tokens returned above.
        await SecureSettings.SetIsRedirectFromLogin(!string.IsNullOrWhiteSpace(refreshToken));

        if (CurrentViewModel != null)
        {
            CurrentViewModel.PreferLegacyExperience = true;

            CurrentViewModel.LoginCommand?.Execute(true);
        }
        // LoginCommand is not awaited, so the indicator may hide while login is still running.
        HideLoading();
    }

    /// <summary>
    /// Configures the navigation.
    /// </summary>
    /// <param name="navigation">The navigation.</param>
    /// <param name="showHeadingImage">if set to <c>true</c> [show heading image].</param>
    /// <param name="showBack">if set to <c>true</c> [show back].</param>
    /// <param name="showCard">if set to <c>true</c> [show card].</param>
    /// <param name="showHome">if set to <c>true</c> [show home].</param>
    protected virtual void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
    {
        // The Shell title view is preferred, with NavigationPage as a fallback. Without a
        // CustomNavViewModel nothing is configured.
        var titleView = Shell.GetTitleView(this) ?? NavigationPage.GetTitleView(this);
        if (titleView?.BindingContext is not CustomNavViewModel bindingContext)
        {
            return;
        }

        bindingContext.Navigation = navigation;
        bindingContext.ShowBack = showBack;
        bindingContext.ShowHeaderImage = showHeadingImage;
        // Card, home and cart buttons only show for an authenticated user.
        bindingContext.ShowCard = showCard && AppData.IsAuthenticated;

        bindingContext.ShowHome = showHome && AppData.IsAuthenticated;

        bindingContext.ShowCart = showCart && AppData.IsAuthenticated;

        // Null when there is no cart, otherwise the total quantity across products.
        bindingContext.CartCount = AppData.ShoppingCart?.CartProducts?.Sum(t => t.Quantity);
    }

    /// <summary>
    /// Shows the loading.
    /// </summary>
    protected void ShowLoading()
    {
        try
        {
            var service = BaseMauiProgram.Services?.GetService<ILoadingService>();
            // Not awaited, so only exceptions thrown synchronously reach the catch.
            service?.ShowLoadingAsync();
        }
        catch (Exception ex)
        {
            LogError(ex);
        }
    }

    /// <summary>
    /// Hides the loading.
    /// </summary>
    protected void HideLoading()
    {
        var service = BaseMauiProgram.Services?.GetService<ILoadingService>();
        service?.HideLoadingAsync();
    }

    /// <summary>
    /// Handles the multiple accounts URL. This method stores the refresh token from the URL and logs in with the single account or shows the account selection.
    /// </summary>
    /// <param name="url">The URL to handle.</param>
    /// <returns>A Task representing the asynchronous operation.</returns>
    protected virtual async Task HandleMultipleAccountsUrl(string url)
    {
        // Loading is hidden before any early return, so every path out of this method clears the
        // indicator.
        HideLoading();
        
        if (url is null)
            return;

        var uri = new Uri(url);
        var queryString = HttpUtility.ParseQueryString(uri.Query);

        if (queryString?.HasKeys() != true) 
            return;

        // The token is read by position, as the first query value, so the order of parameters in
        // the redirect matters.
        var hsIdRefreshToken = queryString.Get(0);

        if (string.IsNullOrWhiteSpace(hsIdRefreshToken)) 
            return;

        await SecureSettings.SetHsIdRefreshToken(hsIdRefreshToken);

        AppData.IsAuthenticated = false;
        AppData.MustReauthenticate = false;

        if (CurrentViewModel != null)
        {
            CurrentViewModel.PreferLegacyExperience = false;
        }

        await SecureSettings.SetIsRedirectFromLogin(true);

        var accounts = await CurrentViewModel?.FetchAccounts();

        // Exactly one account is picked automatically and its own refresh token replaces the
        // stored one. Zero accounts, several accounts or a null list all go to the account
        // selection page.
        if (accounts?.Count == 1)
        {
            var firstAccount = accounts.First();
            if (firstAccount != null)
            {
                firstAccount.IsSelected = true;
            }
            AppData.CurrentAccount = accounts.First();
            AppData.LastCardId = accounts.First()?.CardNumber;
            await SecureSettings.SetRefreshTokenAsync(accounts.First()?.RefreshToken);
            CurrentViewModel?.LoginCommand?.Execute(true);
        }
        else
        {
            // The app shell must exist before the modal is pushed, because the push goes through
            // Shell.Current.
            await CurrentViewModel.EnsureAppShellAsync();
            await Shell.Current.Navigation.PushModalAsync(new ManageAccountPage(accounts));
        }
    }

    /// <summary>
    /// Displays the given URL in a modal in-app browser.
    /// </summary>
    /// <param name="url"></param>
    /// <returns></returns>
    protected virtual async Task HandleModalLaunchEvent(string url)
    {
        // The flag is set before the Uri is parsed, so it stays true even if parsing throws.
        IsLaunchedModal = true;
        HideLoading();
        var uri = new Uri(url);

        await Shell.Current.Navigation.PushModalAsync(new NavigationPage(new InAppBrowserWrapper(uri.ToString())));
    }

    /// <summary>
    /// Initialize App Settings
    /// </summary>
    /// <returns></returns>
    protected static async Task InitializeAsync()
    {
        // Must complete before GetLoginUrl or GetLogoutUrl, which read the loaded settings.
        await AppSettingsManager.LoadAppSettingsAsync();
    }
}
