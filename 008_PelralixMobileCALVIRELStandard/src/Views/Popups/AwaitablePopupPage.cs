/*
 * A popup base class that gives callers a string task to await. Each time the popup appears, a new
 * TaskCompletionSource is created. When the popup disappears, that task completes with an empty
 * string. Appearing also reports the concrete popup type to analytics. ConfigureNavigation fills
 * in a custom title view's view model.
 */
using CommunityToolkit.Maui.Views;
using Microsoft.Extensions.DependencyInjection;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Popups
{
    public class AwaitablePopupPage : BasePopupPage
    {
        /// <summary>
        /// Null until the popup first appears, and replaced on every appearance, so callers should
        /// read it only after OnAppearing.
        /// </summary>
        public Task<string> CompletedTask => _taskCompletionSource?.Task;
        private TaskCompletionSource<string> _taskCompletionSource;
        /// <summary>
        /// Static, so each new instance reassigns it and all instances share the last resolved
        /// service; it stays null when there is no service provider or no registration.
        /// </summary>
        private static IAnalyticsService _analyticsService;

        protected AwaitablePopupPage() : base()
        {
            _analyticsService = BaseMauiProgram.Services?.GetService<IAnalyticsService>();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            _taskCompletionSource = new TaskCompletionSource<string>();

            LogScreenEvent();
        }

        protected virtual void ConfigureNavigation(INavigation navigation,
            bool showHeadingImage = false, 
            bool showBack = false, 
            bool showCard = false,
            bool showHome = false, 
            bool showCart = false)
        {
            // A Shell title view takes precedence, and the NavigationPage title view is the
            // fallback.
            var titleView = Shell.GetTitleView(this) ?? NavigationPage.GetTitleView(this);

            if (titleView?.BindingContext is not CustomNavViewModel customNavViewModel)
            {
                return;
            }

            customNavViewModel.Navigation = navigation;
            customNavViewModel.ShowBack = showBack;
            customNavViewModel.ShowCard = showCard;
            customNavViewModel.ShowHeaderImage = showHeadingImage;
            customNavViewModel.ShowHome = showHome;
            customNavViewModel.ShowCart = showCart;
            // The cart badge is the sum of quantities, so products with quantities 2 and 3 show 5;
            // it is null when there is no cart or no product list.
            customNavViewModel.CartCount = AppData.ShoppingCart?.CartProducts?.Sum(t => t.Quantity);
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning false leaves the default back-button handling in place.
            return false;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Releases any caller awaiting CompletedTask with an empty string as the result.
            _taskCompletionSource?.SetResult(string.Empty);
        }

        protected void LogScreenEvent()
        {
            var type = GetType();
            _analyticsService?.SetScreenNameAndClass(type?.Name, type?.FullName);
        }
    }
}
