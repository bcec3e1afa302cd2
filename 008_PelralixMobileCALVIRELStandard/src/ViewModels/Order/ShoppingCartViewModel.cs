/*
 * Backs the shopping cart screen by turning AppData.ShoppingCart into bindable properties and
 * commands. These cover cart items, saved-for-later items, promotions, titles, shipping text,
 * checkout eligibility and balance or minimum-order messages. Each command that changes the cart
 * posts the product to an API route built from AppSettingsManager.Settings.BaseUrl and then calls
 * RefreshDataAsync. RefreshDataAsync awaits GetCartAsync before recomputing every derived
 * property, so the view reflects whatever the cart holds after that call. NextCommand gates
 * checkout on card activation when recard verification is on, asks the order service whether
 * checkout may proceed, and then navigates, warns or shows a retry popup. IsBusy is shared across
 * these paths and is cleared explicitly before any modal, alert or navigation.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Controls.UserDialogs.Maui;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.Services.Api;
using Pelralix.Mobile.CALVIREL.Standard.Services.Orders;
using Pelralix.Mobile.CALVIREL.Standard.Views.Popups;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;

public class ShoppingCartViewModel : BaseViewModel<ShoppingCart>
{
    /// <summary>
    /// Backing fields for the bindable properties below; all of them are recomputed from
    /// AppData.ShoppingCart by FetchCommandInternal rather than edited by the view.
    /// </summary>
    private ObservableCollection<OrderProduct> _items;
    private ObservableCollection<OrderProduct> _savedForLaterItems;
    private ObservableCollection<OrderPromotion> _promotions;
    private string _cartSubTotalTitle;
    private string _estimatedTaxTitle;
    private string _subTitle;
    private bool _isEmpty;
    private bool _hasSavedForLaterItems;
    private string _savedForLaterText;
    private bool _displaySavedItems;
    private bool _canCheckOut;
    private bool _isMixedTenderEnabled;
    private bool _showMinimumAmountError;
    private string _minimumAmountErrorMessage;
    private string _balanceLowMessage;
    private string _shippingCost;
    private bool _shouldShowRecardActivationPopup;

    public ShoppingCartViewModel()
    {
    }

    /// <summary>
    /// Resolved from ServiceProvider on every access, so it is null whenever ServiceProvider is
    /// null.
    /// </summary>
    IOrderService OrderService => ServiceProvider?.GetService<IOrderService>();

    public ObservableCollection<OrderProduct> Items
    {
        get => _items;
        set
        {
            // ObservableCollection does not override Equals, so this is a reference check:
            // assigning a freshly built collection always raises a change, even when its contents
            // match.
            if (Equals(_items, value))
                return;
            _items = value;
            OnPropertyChanged(nameof(Items));
        }
    }

    public ObservableCollection<OrderProduct> SavedForLaterItems
    {
        get => _savedForLaterItems;
        set
        {
            if (Equals(_savedForLaterItems, value))
                return;
            _savedForLaterItems = value;
            OnPropertyChanged(nameof(SavedForLaterItems));
        }
    }
    public ObservableCollection<OrderPromotion> Promotions
    {
        get => _promotions;
        set
        {
            if (Equals(_promotions, value))
                return;
            _promotions = value;
            OnPropertyChanged(nameof(Promotions));
        }
    }

    public string CartSubTotalTitle
    {
        get => _cartSubTotalTitle;
        set
        {
            // Ordinal comparison avoids raising a notification when a formatted string is rebuilt
            // with identical text.
            if (string.Equals(_cartSubTotalTitle, value, StringComparison.Ordinal))
                return;
            _cartSubTotalTitle = value;
            OnPropertyChanged(nameof(CartSubTotalTitle));
        }
    }

    public string EstimatedTaxTitle
    {
        get => _estimatedTaxTitle;
        set
        {
            if (string.Equals(_estimatedTaxTitle, value, StringComparison.Ordinal))
                return;
            _estimatedTaxTitle = value;
            OnPropertyChanged(nameof(EstimatedTaxTitle));
        }
    }

    public string SubTitle
    {
        get => _subTitle;
        set
        {
            if (string.Equals(_subTitle, value, StringComparison.Ordinal))
                return;
            _subTitle = value;
            OnPropertyChanged(nameof(SubTitle));
        }
    }

    /// <summary>
    /// True only when the summed quantity of cart products is exactly zero; a null cart leaves it
    /// false.
    /// </summary>
    public bool IsEmpty
    {
        get => _isEmpty;
        set
        {
            if (_isEmpty == value)
                return;
            _isEmpty = value;
            OnPropertyChanged(nameof(IsEmpty));
        }
    }

    public bool HasSavedForLaterItems
    {
        get => _hasSavedForLaterItems;
        set
        {
            if (_hasSavedForLaterItems == value)
                return;
            _hasSavedForLaterItems = value;
            OnPropertyChanged(nameof(HasSavedForLaterItems));
        }
    }

    public string SavedForLaterText
    {
        get => _savedForLaterText;
        set
        {
            if (string.Equals(_savedForLaterText, value, StringComparison.Ordinal))
                return;
            _savedForLaterText = value;
            OnPropertyChanged(nameof(SavedForLaterText));
        }
    }

    public bool DisplaySavedItems
    {
        get => _displaySavedItems;
        set
        {
            if (_displaySavedItems == value)
                return;
            _displaySavedItems = value;
            // The command getter returns a new instance each time, so it is re-announced along
            // with the flag it toggles.
            OnPropertyChanged(nameof(DisplaySavedItemsCommand));
            OnPropertyChanged(nameof(DisplaySavedItems));
        }
    }

    /// <summary>
    /// Starts as See_more to match DisplaySavedItems starting false; DisplaySavedItemsCommand keeps
    /// the two in step.
    /// </summary>
    private string _saveMoreItemsControlText = AppResources.See_more;

    public string SaveMoreItemsControlText
    {
        get => _saveMoreItemsControlText;
        set
        {
            if (string.Equals(_saveMoreItemsControlText, value, StringComparison.Ordinal))
                return;
            _saveMoreItemsControlText = value;
            OnPropertyChanged(nameof(SaveMoreItemsControlText));
        }
    }
    /// <summary>
    /// Starts true only when every product is available, the cart is non-empty and no quantity
    /// exceeds its maximum; the minimum-total and low-balance checks can then only turn it back to
    /// false.
    /// </summary>
    public bool CanCheckOut
    {
        get => _canCheckOut;
        set
        {
            if (_canCheckOut == value)
                return;
            _canCheckOut = value;
            OnPropertyChanged(nameof(CanCheckOut));
        }
    }

    /// <summary>
    /// Private and not bound directly; it only chooses which balance-low message appears and
    /// whether a low balance blocks checkout.
    /// </summary>
    bool IsMixedTenderEnabled
    {
        get => _isMixedTenderEnabled;
        set
        {
            if (_isMixedTenderEnabled == value)
                return;
            _isMixedTenderEnabled = value;
            OnPropertyChanged(nameof(IsMixedTenderEnabled));
        }
    }

    public bool ShowMinimumAmountError
    {
        get => _showMinimumAmountError;
        set
        {
            if (_showMinimumAmountError == value)
                return;
            _showMinimumAmountError = value;
            OnPropertyChanged(nameof(ShowMinimumAmountError));
        }
    }

    public string MinimumAmountErrorMessage
    {
        get => _minimumAmountErrorMessage;
        set
        {
            if (string.Equals(_minimumAmountErrorMessage, value, StringComparison.Ordinal))
                return;
            _minimumAmountErrorMessage = value;
            OnPropertyChanged(nameof(MinimumAmountErrorMessage));
        }
    }

    public string BalanceLowMessage
    {
        get => _balanceLowMessage;
        set
        {
            if (string.Equals(_balanceLowMessage, value, StringComparison.Ordinal))
                return;
            _balanceLowMessage = value;
            OnPropertyChanged(nameof(BalanceLowMessage));
        }
    }

    public string ShippingCost
    {
        get => _shippingCost;
        set
        {
            if (string.Equals(_shippingCost, value, StringComparison.Ordinal))
                return;
            _shippingCost = value;
            OnPropertyChanged(nameof(ShippingCost));
        }
    }

    /// <summary>
    /// True only when recard verification is enabled in AppData and the cart reports that cards
    /// need activation.
    /// </summary>
    public bool ShouldShowRecardActivationPopup
    {
        get => _shouldShowRecardActivationPopup;
        set
        {
            if (_shouldShowRecardActivationPopup == value)
                return;
            _shouldShowRecardActivationPopup = value;
            OnPropertyChanged(nameof(ShouldShowRecardActivationPopup));
        }
    }
    #region Commands
    /// <summary>
    /// Returns a new command on each read; running it executes the base fetch first and then does a
    /// full refresh through RefreshDataAsync.
    /// </summary>
    public override ICommand FetchCommand =>
        new AsyncRelayCommand(async () =>
        {
            base.FetchCommand.Execute(null);

            await RefreshDataAsync();
        });

    /// <summary>
    /// Calling FetchCommandInternal starts it right away, so the recomputation is already running
    /// when it is handed to ExecuteTaskWithBusyAsync along with the action that logs the view-cart
    /// event.
    /// </summary>
    private async Task ExecuteFetchAsync()
    {
        await ExecuteTaskWithBusyAsync(FetchCommandInternal(), () =>
        {
            LogEvent(new AppTrackingEvent
                     {
                         Category = AppResources.Navigation_Header_Shopping_Cart,
                         Action = AppResources.View_Cart_Event,
                         Event = AppResources.View_Cart_Event,
                         EventLabel = AppResources.View_Cart_Event
                     });
        });
    }

    /// <summary>
    /// The UI work is queued with BeginInvokeOnMainThread and not awaited, so the returned task
    /// completes once the work is scheduled, not once the properties have been set.
    /// </summary>
    private async Task FetchCommandInternal()
    {
        // Cleared before the queued recomputation so a previous minimum-order error goes away
        // unless the current cart still falls below the minimum.
        ShowMinimumAmountError = false;

        MainThread.BeginInvokeOnMainThread(() =>
                                           {
                                               Model = new ShoppingCart();
                                               Model = AppData.ShoppingCart;

                                               // Nullable sum: for quantities 2 and 1 this is 3,
                                               // giving a title built from Your_Cart with 3
                                               // followed by the plural Items text; a null cart or
                                               // product list gives null, which is not equal to 0.
                                               int? totalQuantity = AppData.ShoppingCart?.CartProducts?.Sum(t => t.Quantity);
                                               IsEmpty = totalQuantity == 0;
                                               CartSubTotalTitle = string.Format(AppResources.Cart_SubTotal, totalQuantity);
                                               EstimatedTaxTitle = string.Format(AppResources.Cart_Est_Tax, AppData.ShoppingCart?.TaxZip);
                                               Title = IsEmpty
                                                           ? $"{string.Format(AppResources.Your_Cart, AppResources.Empty)}"
                                                           : $"{string.Format(AppResources.Your_Cart, totalQuantity)}{(totalQuantity == 1 ? AppResources.Item : AppResources.Items)}";
                                               SubTitle = IsEmpty ? AppResources.Cart_Currently_Empty : string.Empty;

                                               // Collections and checkout rules are rebuilt only
                                               // when the cart has a product list; otherwise they
                                               // keep their previous values.
                                               if (AppData.ShoppingCart?.CartProducts != null)
                                               {
                                                   Items = new ObservableCollection<OrderProduct>(AppData.ShoppingCart?.CartProducts);
                                                   SavedForLaterItems = new ObservableCollection<OrderProduct>(AppData.ShoppingCart?.SavedProducts);
                                                   Promotions = new ObservableCollection<OrderPromotion>(AppData.ShoppingCart?.Promotions);

                                                   HasSavedForLaterItems = SavedForLaterItems?.Any() == true;
                                                   // The saved count is the sum of quantities, not the
                                                   // number of entries; two saved entries with
                                                   // quantities 1 and 3 show 4.
                                                   SavedForLaterText = string.Format(AppResources.Saved_for_later, SavedForLaterItems?.Sum(x => x.Quantity));

                                                   bool balanceLow = AppData.ShoppingCart?.IsBalanceLow() ?? false;

                                                   // An entry whose Quantity is above its MaxQuantity
                                                   // blocks checkout, for example quantity 6 against a
                                                   // maximum of 5.
                                                   bool anyOverMaximumQuantityAllowed = AppData.ShoppingCart?.CartProducts?.Any(x => x.Quantity > x.MaxQuantity) == true;

                                                   IsMixedTenderEnabled = AppData.ShoppingCart?.IsAnyMixedTenderEnabled() ?? false;

                                                   // The second condition covers an empty product list:
                                                   // Any() is false there, so an empty cart can never
                                                   // check out.
                                                   if (AppData.ShoppingCart?.CartProducts?.Any(x => x.IsAvailable == false) == true ||
                                                       AppData.ShoppingCart?.CartProducts?.Any() == false ||
                                                       anyOverMaximumQuantityAllowed)
                                                       CanCheckOut = false;
                                                   else
                                                       CanCheckOut = true;

                                                   // For example, a total of 18 against a minimum of 25
                                                   // blocks checkout, and the minimum is shown in the
                                                   // current culture's currency format.
                                                   if (AppData.ShoppingCart != null && AppData.ShoppingCart.TotalPrice < AppData.ShoppingCart.MinimumOrderTotal)
                                                   {
                                                       CanCheckOut = false;
                                                       ShowMinimumAmountError = true;
                                                       MinimumAmountErrorMessage = string.Format(AppResources.ShoppingCart_MinimumAmountError, AppData.ShoppingCart.MinimumOrderTotal.ToString("C"));
                                                   }

                                                   // With mixed tender the low balance is only reported
                                                   // and checkout stays as decided above; without it
                                                   // the message asks for removal and checkout is
                                                   // blocked.
                                                   if (balanceLow)
                                                   {
                                                       if (IsMixedTenderEnabled)
                                                       {
                                                           BalanceLowMessage = AppResources.Your_total_exceeds;
                                                       }
                                                       else
                                                       {
                                                           BalanceLowMessage = AppResources.Please_Remove_Benefits;
                                                           CanCheckOut = false;
                                                       }
                                                   }
                                               }

                                               // Strictly greater than the minimum: a total exactly
                                               // equal to the minimum neither raises the
                                               // minimum-order error nor earns free shipping unless
                                               // HasShippingPromo is set.
                                               if (AppData.ShoppingCart?.TotalPrice > AppData.ShoppingCart?.MinimumOrderTotal ||
                                                   AppData.ShoppingCart?.HasShippingPromo == true)
                                                   ShippingCost = AppResources.Free;
                                               else
                                                   ShippingCost = AppResources.ShippingCalculatedAtCheckout;

                                               ShouldShowRecardActivationPopup = AppData.IsRecardVerificationEnabled && AppData.ShoppingCart?.DoesCardsNeedsActivation == true;
                                           });
    }

    /// <summary>
    /// RemoveProductFromCartInternalAsync starts as soon as it is called, before
    /// ExecuteTaskWithBusyAsync receives it together with the remove-from-cart logging action.
    /// </summary>
    public override ICommand DeleteCommand =>
        new AsyncRelayCommand<OrderProduct>(async obj =>
        {
            await ExecuteTaskWithBusyAsync(RemoveProductFromCartInternalAsync(obj),
                                           () =>
                                           {
                                               LogEvent(new AppTrackingEvent
                                                        {
                                                            Category = AppResources.Navigation_Header_Shopping_Cart,
                                                            Action = AppResources.Remove_From_Cart,
                                                            Event = AppResources.Remove_From_Cart,
                                                            EventLabel = AppResources.Remove_From_Cart
                                                        });
                                           });
        });

    private async Task RemoveProductFromCartInternalAsync(OrderProduct product)
    {
        // A saved-for-later product is removed from the saved list; any other product, including
        // null, uses the cart removal route.
        string apiController = product is { IsSavedForLater: true }
                                   ? AppSettingsManager.Settings?.BaseUrl + "order/saveditems-remove-product"
                                   : AppSettingsManager.Settings?.BaseUrl + "order/cart-remove-product";

        // The response is not inspected, so the refresh runs whether or not the removal succeeded.
        await Api?.PostAsync<UpdateCartResponse>(product, apiController);
        await RefreshDataAsync();
    }

    /// <summary>
    /// SaveForLaterCommand and MoveToCartCommand run the same method; the direction comes from the
    /// product's current IsSavedForLater flag, not from which command was used.
    /// </summary>
    public ICommand SaveForLaterCommand =>
        new AsyncRelayCommand<OrderProduct>(async product => { await ExecuteTaskWithBusyAsync(UpdateCartInternalAsync(product), () => { }); });

    public ICommand MoveToCartCommand =>
        new AsyncRelayCommand<OrderProduct>(async product => { await ExecuteTaskWithBusyAsync(UpdateCartInternalAsync(product), () => { }); });

    private async Task UpdateCartInternalAsync(OrderProduct product)
    {
        // A product that is currently saved is moved into the cart, and a product in the cart is
        // moved to the saved list.
        string apiController = product?.IsSavedForLater == true
                                   ? AppSettingsManager.Settings?.BaseUrl + "order/cart-move-product"
                                   : AppSettingsManager.Settings?.BaseUrl + "order/saveditems-move-product";

        UpdateCartResponse response = await Api.PostAsync<UpdateCartResponse>(product, apiController);

        // On a null response the method clears IsBusy before showing the error and skips the
        // toast, the log entry and the refresh.
        if (response == null)
        {
            IsBusy = false;
            await ShowApiErrorAsync();
            return;
        }

        // The flag still holds the state before the move, so false means the item has just been
        // saved for later.
        string message = product?.IsSavedForLater == false
                             ? AppResources.Saved_For_Later_Moved_Text
                             : AppResources.Move_To_Cart;

        message = $"{product?.Name} {message}";

        ShowToast(message);

        LogEvent(new AppTrackingEvent
                 {
                     Category = AppResources.Navigation_Header_Shopping_Cart,
                     Action = product?.IsSavedForLater == false
                                  ? AppResources.Cart_Save_For_Later
                                  : AppResources.Move_To_Cart,
                     Event = product?.IsSavedForLater == false
                                 ? AppResources.Cart_Save_For_Later
                                 : AppResources.Move_To_Cart,
                     EventLabel = product?.IsSavedForLater == false
                                      ? AppResources.Cart_Save_For_Later
                                      : AppResources.Move_To_Cart
                 });

        await RefreshDataAsync();
    }

    /// <summary>
    /// Toggles the saved-items section and flips the link text between See_less and See_more to
    /// match.
    /// </summary>
    public ICommand DisplaySavedItemsCommand => new Command(() =>
    {
        DisplaySavedItems = !DisplaySavedItems;
        SaveMoreItemsControlText = DisplaySavedItems ? AppResources.See_less : AppResources.See_more;
    });

    /// <summary>
    /// Not wrapped in ExecuteTaskWithBusyAsync; UpdateQuantityInternalAsync manages IsBusy itself.
    /// </summary>
    public ICommand ShowQuantitiesCommand
        => new AsyncRelayCommand<OrderProduct>(async obj => { await UpdateQuantityInternalAsync(obj); });

    private async Task UpdateQuantityInternalAsync(OrderProduct product)
    {
        // Re-entrancy guard: a second tap while any busy operation runs is ignored.
        if (IsBusy)
            return;
        IsBusy = true;

        try
        {
            string url = AppSettingsManager.Settings?.BaseUrl + "order/product-update-quantity";

            if (product is not null)
            {
                // The selectable quantities come from Helpers.Range using the product's
                // QuantityInterval as both the start and the step, up to MaxQuantity.
                IEnumerable<int> numbers = Helpers.Helpers.Range(product.QuantityInterval, product.MaxQuantity, product.QuantityInterval);

                string optionSelected = await UserDialogs.Instance.ActionSheetAsync(string.Empty, AppResources.ChangeItemQuantity, AppResources.Cancel, null, null, true, default, numbers.Select(t => t.ToString())
                                                                                                                                                                    .ToArray());

                // A result that does not parse as an integer, such as a dismissed sheet, leaves
                // the product untouched and sends nothing.
                if (int.TryParse(optionSelected, out int q))
                {
                    // The local quantity is changed before posting, so the old value is kept to
                    // restore it if the API returns null.
                    int oldQuantity = product.Quantity;

                    product.Quantity = q;

                    UpdateCartResponse response = await Api?.PostAsync<UpdateCartResponse>(product, url);

                    if (response == null)
                    {
                        product.Quantity = oldQuantity;
                        await UserDialogs.Instance.AlertAsync(
                                                              AppResources.Error_Updating_Quantities,
                                                              AppResources.Error);
                    }
                    else
                    {
                        LogEvent(new AppTrackingEvent
                                 {
                                     Category = AppResources.Navigation_Header_Shopping_Cart,
                                     Action = AppResources.ChangeItemQuantity,
                                     Event = AppResources.ChangeItemQuantity,
                                     EventLabel = AppResources.ChangeItemQuantity
                                 });

                        // RefreshDataAsync sets and clears IsBusy itself; the finally block below
                        // clears it again once the refresh returns.
                        await RefreshDataAsync();
                    }
                }
            }
        }
        catch (Exception)
        {
            // Clears IsBusy and rethrows so the caller still sees the exception; the finally block
            // also resets the flag.
            IsBusy = false;
            throw;
        }
        finally
        {
            IsBusy = false;
        }
    }

    public override ICommand NextCommand =>
        new AsyncRelayCommand(async () =>
        {
            await ExecuteTaskWithBusyAsync(NextCommandInternalAsync(), () => { });
        });

    /// <summary>
    /// When recard verification is on and the cart needs card activation, checkout is replaced by
    /// the activation modal; otherwise the cart is sent to the order service.
    /// </summary>
    private async Task NextCommandInternalAsync()
    {
        if (AppData.IsRecardVerificationEnabled)
        {
            if (AppData.ShoppingCart is { DoesCardsNeedsActivation: true })
            {
                // Without loaded cards the command does nothing, leaving the user on the cart.
                if (AppData.Cards == null)
                    return;

                // Takes the first physical card that needs activation; the popup receives null if
                // none matches.
                Card cardToActivate = AppData.PhysicalCards?.FirstOrDefault(t => t.NeedsActivation);
                // Busy is cleared before pushing the modal so the cart is not left in a busy state
                // behind it.
                IsBusy = false;
                await Shell.Current.Navigation.PushModalAsync(new CardActivationPopup(cardToActivate));
                return;
            }
        }

        LogEvent(new AppTrackingEvent
                 {
                     Category = AppResources.Navigation_Header_Shopping_Cart,
                     Action = AppResources.Cart_Checkout,
                     Event = AppResources.Cart_Checkout,
                     EventLabel = AppResources.Cart_Checkout
                 });

        CheckoutModel checkoutModel = await OrderService?.PostCheckOutAsync(AppData.ShoppingCart);

        // A null checkout result is treated as an API failure: busy is cleared, the error is shown
        // and no refresh follows.
        if (checkoutModel == null)
        {
            IsBusy = false;
            await ShowApiErrorAsync();
            return;
        }

        if (checkoutModel.CanProceedToCheckOut())
        {
            IsBusy = false;
            await Shell.Current.GoToAsync("CheckOutPage");
        }
        else
        {
            // An unknown error shows the come-back-later popup and waits for its completion task
            // when one exists, before refreshing.
            if (checkoutModel.IsUnknownError)
            {
                OrderComeBackLaterPopup dialog = new();
                await PopupNavigationService.Instance.PushAsync(dialog);
                if (dialog.CompletedTask is { } task)
                    await task;
            }
            else
            {
                // An empty or whitespace message shows no alert; the alert title is Error for
                // error-level results and the information title otherwise.
                if (!string.IsNullOrWhiteSpace(checkoutModel.ErrorMessage))
                    await UserDialogs.Instance.AlertAsync(
                                                          checkoutModel.ErrorMessage,
                                                          checkoutModel.WarningLevel == WarningLevels.Error ? AppResources.Error : AppResources.Information_Dialog_Title);

                // Non-error warnings still continue to checkout once the alert is dismissed, while
                // error-level results stay on the cart.
                if (checkoutModel.WarningLevel != WarningLevels.Error)
                    await Shell.Current.GoToAsync("CheckOutPage");
            }

            // Runs for every result that could not proceed, including warnings that have just
            // navigated to CheckOutPage.
            await RefreshDataAsync();
        }
    }

    /// <summary>
    /// Hides whichever ContentView the binding passes in as the command parameter.
    /// </summary>
    public ICommand CloseDrawer =>
        new AsyncRelayCommand<ContentView>(async obj => { obj.IsVisible = false; });

    /// <summary>
    /// The false argument navigates to the card detail page without animation.
    /// </summary>
    public ICommand GotoCardPageCommand =>
        new AsyncRelayCommand(async () => await Shell.Current.GoToAsync("CardDetailPageEnhanced", false));
    #endregion

    /// <summary>
    /// GetCartAsync is awaited before ExecuteFetchAsync so the recomputation reads the cart that
    /// results from that call; the explicit notifications then re-announce the collections even
    /// when they were not reassigned.
    /// </summary>
    private async Task RefreshDataAsync()
    {
        IsBusy = true;
        await GetCartAsync();
        await ExecuteFetchAsync();
        OnPropertyChanged(nameof(Items));
        OnPropertyChanged(nameof(SavedForLaterItems));
        OnPropertyChanged(nameof(Promotions));
        IsBusy = false;
    }
}
