using Pelralix.Mobile.CALVIREL.Standard.Models.Order;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels;

public partial class BaseViewModel<T>
{
    /// <summary>
    /// Reloads the member's cart into AppData.ShoppingCart, which the cart page and the navigation
    /// bar's cart count read. A failed call keeps the cart that was there.
    /// </summary>
    public async Task GetCartAsync()
    {
        var cart = await Api.GetSingleAsync<ShoppingCart>(AppSettingsManager.Settings?.BaseUrl + "order/cart");
        if (cart == null)
            return;
        // The saved-for-later flag is the app's own (never sent): the cart's remove and move
        // requests pick their endpoint by it.
        cart.SavedProducts?.ForEach(p => p.IsSavedForLater = true);
        AppData.ShoppingCart = cart;
    }

    /// <summary>
    /// The app's main-thread dispatcher, for work that a background continuation hands to the UI.
    /// </summary>
    protected IDispatcher Dispatcher => Application.Current?.Dispatcher;
}
