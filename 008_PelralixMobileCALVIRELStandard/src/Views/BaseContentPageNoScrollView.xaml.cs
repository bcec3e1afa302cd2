/*
 * Base for pages without a scroll view. On each appearance it pushes header settings into the
 * title view's view model and logs a screen-view analytics event; on disappearance it logs a close
 * event. The constructor resolves the analytics and API services from the app's static provider
 * into static fields, so every page shares whatever the most recently constructed page resolved.
 * The loading and error helpers resolve their services on each call instead.
 */
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;

namespace Pelralix.Mobile.CALVIREL.Standard.Views;

using Services;
using Services.LoadingIndicator;

[global::Microsoft.Maui.Controls.Xaml.XamlCompilation(global::Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]
[global::Microsoft.Maui.Controls.Internals.Preserve(AllMembers = true)]
public partial class BaseContentPageNoScrollView
{
    private const string ScreenViewTime = "screen_view_time";
    private const string ScreenCloseTime = "screen_close_time";

    /// <summary>
    /// Static, so each constructor overwrites it for all instances; it stays null when the provider
    /// or service is missing, and analytics calls are then skipped.
    /// </summary>
    private static IAnalyticsService? _analyticsService;
    protected static IApiManager? _api;

    private static IServiceProvider? ServiceProvider => BaseMauiProgram.Services;

    public BaseContentPageNoScrollView()
	{
		InitializeComponent();
        _analyticsService = ServiceProvider?.GetService<IAnalyticsService>();
        _api = ServiceProvider?.GetService<IApiManager>();
    }

	protected override void OnAppearing()
	{
		base.OnAppearing();

        //Make sure we have the correct styles for the navigation
        ConfigureNavigation(Navigation);
        LogScreenEvent();
    }

	protected override void OnDisappearing()
	{
		base.OnDisappearing();
		LogScreenCloseEvent();
	}
    protected void ShowLoading()
    {
        try
        {
	        var loadingService = BaseMauiProgram.Services?.GetService<ILoadingService>();
	        // The returned task is not awaited, so the try only catches failures raised while
	        // resolving and starting the call.
	        loadingService?.ShowLoadingAsync();
        }
        catch(Exception ex)
        {
	        LogError(ex);
        }
    }

    protected void LogError(Exception ex)
    {
	    var crashlyticsService = BaseMauiProgram.Services?.GetService<IFirebaseCrashlyticsService>();
	    crashlyticsService?.Log(ex);
    }

    protected void HideLoading()
    {
	    var loadingService = BaseMauiProgram.Services?.GetService<ILoadingService>();
	    loadingService?.HideLoadingAsync();
    }

    /// <summary>
    /// Configures the navigation titles in the custom header. Defaults to no back button, no cart,
    /// and no images.
    /// </summary>
    /// <param name="navigation"></param>
    /// <param name="showHeadingImage">Show the CALVIREL Image in the Nav</param>
    /// <param name="showBack">Show the White Arrow Back Button</param>
    /// <param name="showCard">Show the Card Images</param>
    /// <param name="showHome">Show the House Button</param>
    /// <param name="showCart">Show the Cart Button</param>
    protected virtual void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
    {
        // A Shell title view wins; the NavigationPage title view is used only when the Shell one
        // is null.
        View? titleView = Shell.GetTitleView(this) ?? NavigationPage.GetTitleView(this);

        // With no title view, or a binding context of another type, the header is left unchanged.
        if(titleView?.BindingContext is not CustomNavViewModel context)
            return;

        //set the nav
        context.Navigation = navigation;
        context.ShowBack = showBack;
        context.ShowHeaderImage = showHeadingImage;
        // Card, home and cart buttons appear only for authenticated users, even when requested.
        context.ShowCard = showCard && AppData.IsAuthenticated;
        context.ShowHome = showHome && AppData.IsAuthenticated;
        context.ShowCart = showCart && AppData.IsAuthenticated;
        // Sums product quantities, e.g. quantities 2 and 3 give 5; null when there is no cart or
        // product list.
        context.CartCount = AppData.ShoppingCart?.CartProducts?.Sum(t => t.Quantity);
    }

    protected virtual void LogScreenEvent()
    {
        var className = GetType();

        _analyticsService?.SetScreenNameAndClass(className?.Name, className?.FullName);
        // The timestamp uses UTC with the current culture's "G" general date and long time format.
        _analyticsService?.LogEvent(ScreenViewTime, className?.Name, DateTime.UtcNow.ToString("G"));
    }

    private void LogScreenCloseEvent()
    {
        var className = GetType();

        _analyticsService?.LogEvent(ScreenCloseTime, className?.Name, DateTime.UtcNow.ToString("G"));
    }
}
