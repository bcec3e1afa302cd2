using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Newtonsoft.Json;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.RequestModel;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.Services.Cards;
using Pelralix.Mobile.CALVIREL.Standard.Services.Content;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Login;
using Pelralix.Mobile.CALVIREL.Standard.Views.Login;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels;

/// <summary>
/// What every view model shares: the API, the busy flag, the screen's Model and Items, alerts,
/// analytics, and the commands that pages bind to and view models override. The base commands do
/// nothing, but for the back.
/// </summary>
public partial class BaseViewModel<T> : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// The app's service container, null until the app has started.
    /// </summary>
    protected static IServiceProvider ServiceProvider => IPlatformApplication.Current?.Services;

    static IApiManager _api;

    /// <summary>
    /// One API client for every view model, so the bearer token set at login is sent by all.
    /// </summary>
    public static IApiManager Api
    {
        get => _api ??= ServiceProvider?.GetService<IApiManager>();
        set => _api = value;
    }

    protected IContentService _contentService => ServiceProvider?.GetService<IContentService>();
    protected ICardService _cardService => ServiceProvider?.GetService<ICardService>();

    bool _isBusy;

    public bool IsBusy
    {
        get => _isBusy;
        set
        {
            if (_isBusy == value) return;
            _isBusy = value;
            OnPropertyChanged();
            OnPropertyChanged(nameof(IsNotBusy));
        }
    }

    public bool IsNotBusy => !IsBusy;

    bool _canContinue;

    /// <summary>
    /// Whether the form's inputs allow the next step.
    /// </summary>
    public bool CanContinue
    {
        get => _canContinue;
        set
        {
            if (_canContinue == value) return;
            _canContinue = value;
            OnPropertyChanged();
        }
    }

    T _model;

    /// <summary>
    /// Compared by reference, not by the equality check the PropertyChanged weaver would add:
    /// models compare equal on their base fields alone, and a new model (a cart reloaded, a
    /// checkout answered) must reach the screen.
    /// </summary>
    [PropertyChanged.DoNotCheckEquality]
    public T Model
    {
        get => _model;
        set
        {
            if (ReferenceEquals(_model, value)) return;
            _model = value;
            OnPropertyChanged();
        }
    }

    public virtual void SetModel(T model)
    {
        Model = model;
    }

    ObservableCollection<T> _items;

    public ObservableCollection<T> Items
    {
        get => _items;
        set
        {
            if (Equals(_items, value)) return;
            _items = value;
            OnPropertyChanged();
        }
    }

    public virtual ICommand FetchCommand => new Command(() => { });
    public virtual ICommand NextCommand { get; set; } = new Command(() => { });
    public virtual ICommand ItemDetailsCommand => new Command<T>(_ => { });
    public virtual ICommand CanContinueCommand => new Command(() => { });
    public virtual ICommand GoBackCommand => new Command(() => { });
    public virtual ICommand UpdateCommand => new Command(() => { });
    public virtual ICommand DeleteCommand => new Command(() => { });
    public virtual ICommand CreateCommand => new Command(() => { });
    /// <summary>
    /// Back from the page: a modal's Close passes "true" and closes the modal, else the page goes
    /// back one.
    /// </summary>
    public virtual ICommand OnBackButtonPressed => new AsyncRelayCommand<string>(async isModal =>
    {
        if (bool.TryParse(isModal, out var modal) && modal)
            await Shell.Current.Navigation.PopModalAsync();
        else
            await Shell.Current.GoToAsync("..");
    });

    /// <summary>
    /// The page's navigation, for view models that push pages themselves.
    /// </summary>
    public INavigation Navigation { get; set; }

    string _userName;

    public string UserName
    {
        get => _userName;
        set
        {
            if (_userName == value) return;
            _userName = value;
            OnPropertyChanged();
        }
    }

    string _password;

    public string Password
    {
        get => _password;
        set
        {
            if (_password == value) return;
            _password = value;
            OnPropertyChanged();
        }
    }

    bool _saveUserName;

    public bool SaveUserName
    {
        get => _saveUserName;
        set
        {
            if (_saveUserName == value) return;
            _saveUserName = value;
            OnPropertyChanged();
        }
    }

    bool _isConnected = true;

    public bool IsConnected
    {
        get => _isConnected;
        set
        {
            if (_isConnected == value) return;
            _isConnected = value;
            OnPropertyChanged();
        }
    }

    public bool AreBioMetricsAvailable
    {
        get => AppData.AreBiometricsAvailable;
        set
        {
            if (AppData.AreBiometricsAvailable == value) return;
            AppData.AreBiometricsAvailable = value;
            OnPropertyChanged();
        }
    }

    public bool IsDioFeatureEnabled => AppData.IsDioFeatureEnabled;

    protected static string LoginUrl => AppSettingsManager.Settings?.BaseUrl + "login";

    protected static string LogoutUrl => AppSettingsManager.Settings?.BaseUrl + "logout";

    /// <summary>
    /// Signs in with the stored refresh token, or else with UserName and Password.
    /// </summary>
    public virtual ICommand LoginCommand => new AsyncRelayCommand<bool>(async isRefreshToken =>
    {
        var token = isRefreshToken ? await SecureSettings.GetRefreshTokenAsync() : null;
        await ExecuteTaskWithBusyAsync(LoginCommandAsync(isRefreshToken, token));
    });

    /// <summary>
    /// Authenticates, then keeps the session: the tokens and identity in secure storage, the
    /// member in AppData, and the biometric token when the member is enrolled. A refused sign-in
    /// shows the server's reason and leaves the session as it was.
    /// </summary>
    public virtual async Task LoginCommandAsync(bool isRefreshToken, string token, bool isBiometric = false)
    {
        AppData.AppJustLoggedOut = false;

        var request = isRefreshToken
            ? new LoginRequestModel { IsRefreshToken = true, refresh_token = token }
            : new LoginRequestModel { UserName = UserName, Password = Password };
        var result = await Api.AuthenticateAsync(request, LoginUrl);

        if (string.IsNullOrWhiteSpace(result?.AccessToken))
        {
            LogEvent(new AppTrackingEvent { Category = "LoginPage", Action = "LoginCommand", Event = "manual_login_failure", EventLabel = "manual_login_failure" });
            await ShowAlertAsync(string.IsNullOrWhiteSpace(result?.ErrorDescription) ? AppResources.Error_Login : result.ErrorDescription, AppResources.Error_Login_Generic);
            return;
        }

        await SecureSettings.SetRefreshTokenAsync(result.RefreshToken);
        await SecureSettings.SetAccessTokenAsync(result.AccessToken);
        await SecureSettings.SetUserNameAsync(result.UserName ?? UserName ?? string.Empty);
        await SecureSettings.SetMemberIdAsync(result.MemberId);

        var loginData = string.IsNullOrWhiteSpace(result.Data)
            ? null
            : JsonConvert.DeserializeAnonymousType(result.Data, new { isContactUsEnabled = false, isPreferencesEnabled = false });
        Settings.ContactUsEnabled = loginData?.isContactUsEnabled ?? false;
        Settings.NotificationSettingsEnabled = loginData?.isPreferencesEnabled ?? false;

        Enum.TryParse(result.ContentSiteKey, out SiteKey siteKey);
        AppData.LoginModel = result;
        AppData.ContentSiteKey = siteKey;
        AppData.FirstName = result.FirstName;
        AppData.LastName = result.LastName;
        AppData.RefreshTokenExpirationTime = result.RefreshTokenExpirationTime;
        AppData.MustUseLoginPassword = false;

        // The app's own email and password are the legacy sign-in (HS ID signs in through its page).
        if (!isRefreshToken)
        {
            PreferLegacyExperience = true;
        }

        // A temporary password is replaced before the member goes on (the older version's flow).
        if (result.HasTemporaryPassword)
        {
            await Shell.Current.Navigation.PushAsync(new LoginTempPasswordPage { BindingContext = new LoginTempPasswordViewModel { UserName = result.UserName } });
            return;
        }

        AppData.IsAuthenticated = true;

        if (Settings.IsEnrolledInBiometrics && AppData.AreBiometricsAvailable)
        {
            await SetBiometricTokenAsync();
        }

        LogEvent(new AppTrackingEvent { Category = "LoginPage", Action = "LoginCommand", Event = "manual_login_success", EventLabel = "manual_login_success" });
        await SafeGoToAsync("//LandingPage");
    }

    /// <summary>
    /// Keeps the session's refresh token as the one biometric login uses, with the session's
    /// expiry and the sign-in experience that issued it.
    /// </summary>
    protected async Task SetBiometricTokenAsync()
    {
        await SecureSettings.SetBiometricRefreshToken(await SecureSettings.GetRefreshTokenAsync());
        await SecureSettings.SetBiometricLoginType(AppData.IsDioFeatureEnabled ? "BiometricTokenTypeDio" : "BiometricTokenTypeLegacy");
        AppData.BiometricRefreshTokenExpirationTime = AppData.RefreshTokenExpirationTime;
    }

    protected static bool IsBiometricRefreshTokenAlive() => DateTime.UtcNow < AppData.BiometricRefreshTokenExpirationTime.ToUniversalTime();

    /// <summary>
    /// Navigates through Shell, showing the API error instead of throwing when the route fails.
    /// </summary>
    public async Task SafeGoToAsync(string route)
    {
        try
        {
            await Shell.Current.GoToAsync(route);
        }
        catch (Exception ex)
        {
            Console.WriteLine($"Unable to navigate to {route} {ex}");
            await ShowApiErrorAsync();
        }
    }

    /// <summary>
    /// Runs the already started task with IsBusy set, then onCompleted. When the task fails the
    /// API error is shown instead and onCompleted is skipped. IsBusy is cleared either way.
    /// </summary>
    public async Task ExecuteTaskWithBusyAsync(Task task, Action onCompleted = null)
    {
        IsBusy = true;
        try
        {
            await task;
            onCompleted?.Invoke();
        }
        catch (Exception ex)
        {
            Console.WriteLine($"{GetType().Name}: {ex}");
            await ShowApiErrorAsync();
        }
        finally
        {
            IsBusy = false;
        }
    }

    public Task ShowApiErrorAsync() => ShowAlertAsync(AppResources.Api_Error_Message, AppResources.Error);

    public Task ShowNoNetworkPopupAsync() => ShowAlertAsync(AppResources.Check_Connection, AppResources.No_Connection);

    /// <summary>
    /// Shows an alert with one OK button on the page in front.
    /// </summary>
    public virtual async Task ShowAlertAsync(string message, string title)
    {
        var page = Shell.Current ?? Application.Current?.Windows.FirstOrDefault()?.Page;
        if (page == null) return;

        await MainThread.InvokeOnMainThreadAsync(() => page.DisplayAlertAsync(title, message, AppResources.OK));
    }

    public void LogEvent(AppTrackingEvent appTrackingEvent)
    {
        ServiceProvider?.GetService<IAnalyticsService>()?.LogEvent(appTrackingEvent);
    }

    /// <summary>
    /// Logs the event with its outcome appended to the label, e.g. "Profile_Success".
    /// </summary>
    public void LogEventWithStatus(AppTrackingEvent appTrackingEvent, bool isSuccess)
    {
        appTrackingEvent.EventLabel = $"{appTrackingEvent.EventLabel}_{(isSuccess ? "Success" : "Failure")}";
        LogEvent(appTrackingEvent);
    }

    /// <summary>
    /// Reports an error that the screen handled, to the console and the crash log.
    /// </summary>
    protected void LogError(Exception exception)
    {
        Console.WriteLine($"{GetType().Name}: {exception}");
        ServiceProvider?.GetService<IFirebaseCrashlyticsService>()?.Log(exception);
    }

    protected virtual void DisposeMe()
    {
    }

    public void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
