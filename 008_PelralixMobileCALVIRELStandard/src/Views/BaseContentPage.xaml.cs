/*
 * Base page that wires every screen into the title bar view model, analytics and RUM view
 * tracking. The constructor resolves analytics and API services from the app-wide provider into
 * static fields. OnAppearing then configures the title bar, logs a screen-view event and starts a
 * RUM view. OnDisappearing mirrors this by logging a close event and stopping that view. Loading
 * and error helpers resolve their services on each call.
 */
using Datadog.Android.Rum;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.Services.LoadingIndicator;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;

namespace Pelralix.Mobile.CALVIREL.Standard.Views;

[Preserve(AllMembers = true)]
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class BaseContentPage : ContentPage
{
    static IServiceProvider? ServiceProvider => BaseMauiProgram.Services;
    /// <summary>
    /// Static, so each page construction overwrites it and all pages share the most recently
    /// resolved instance.
    /// </summary>
    static IAnalyticsService? _analyticsService;
    protected static IApiManager? _api;

    const string ScreenCloseTime = "screen_close_time";
    const string ScreenViewTime = "screen_view_time";

    public BaseContentPage()
    {
        InitializeComponent();
        _analyticsService = ServiceProvider?.GetService<IAnalyticsService>();
        _api = ServiceProvider?.GetService<IApiManager>();
    }
    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Only navigation is passed here, so every visibility flag stays false unless a subclass's
        // override supplies them.
        ConfigureNavigation(Navigation);
        LogScreenEvent();

        var attributes = new Dictionary<string, Java.Lang.Object?>();
        // The view key is the short type name, the same key StopView uses in OnDisappearing, so
        // each appearance is closed by the matching disappearance.
        GlobalRumMonitor.Get()?.StartView(GetType().Name, GetType().FullName!, attributes);
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        LogScreenCloseEvent();

        var attributes = new Dictionary<string, Java.Lang.Object?>();
        GlobalRumMonitor.Get()?.StopView(GetType().Name, attributes);
    }

    protected void ShowLoading()
    {
        // Exceptions thrown while resolving the service or starting the call are sent to
        // Crashlytics instead of propagating.
        try
        {
            var loadingService = BaseMauiProgram.Services?.GetService<ILoadingService>();
            loadingService?.ShowLoadingAsync();
        }
        catch (Exception ex)
        {
            LogError(ex);
        }
    }

    protected void LogError(Exception ex)
    {
        var loadingService = BaseMauiProgram.Services?.GetService<IFirebaseCrashlyticsService>();
        loadingService?.Log(ex);
    }

    protected void HideLoading()
    {
        var loadingService = BaseMauiProgram.Services?.GetService<ILoadingService>();
        loadingService?.HideLoadingAsync();
    }

    protected virtual void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false,
        bool showBack = false, bool showCard = false,
        bool showHome = false, bool showCart = false)
    {
        // A Shell title view takes precedence. The NavigationPage title view is only a fallback.
        var titleBar = Shell.GetTitleView(this) ?? NavigationPage.GetTitleView(this);
        // If neither title view is bound to a CustomNavViewModel, the title bar is left untouched.
        if (titleBar?.BindingContext is not CustomNavViewModel vm)
            return;

        vm.Navigation = navigation;
        vm.ShowBack = showBack;
        vm.ShowHeaderImage = showHeadingImage;
        // Card, home and cart appear only when requested and the user is authenticated.
        vm.ShowCard = showCard && AppData.IsAuthenticated;
        vm.ShowHome = showHome && AppData.IsAuthenticated;
        vm.ShowCart = showCart && AppData.IsAuthenticated;

        // Sums quantities, so two products with quantities 2 and 3 give 5. A missing cart or
        // product list yields null, while an empty list yields 0.
        vm.CartCount = AppData.ShoppingCart?.CartProducts?.Sum(t => t.Quantity);
    }

    protected virtual void LogScreenEvent()
    {
        var type = this.GetType();
        _analyticsService?.SetScreenNameAndClass(type?.Name, type?.FullName);
        // The timestamp is UTC, formatted with the culture-dependent general "G" pattern.
        _analyticsService?.LogEvent(ScreenViewTime, type?.Name, DateTime.UtcNow.ToString("G"));
    }

    private void LogScreenCloseEvent()
    {
        var type = this.GetType();
        // Uses the same screen name and time format as the view event, so open and close entries
        // can be paired by name.
        _analyticsService?.LogEvent(ScreenCloseTime, type?.Name, DateTime.UtcNow.ToString("G"));
    }
}
