/*
 * Shows one product, lets the user pick a quantity, and either adds the product to the cart or
 * saves it for later. FetchCommand GETs the product by product id and promotion id into Model,
 * then sets the tax text, quantity and total for one quantity interval, and reveals alternates
 * when the product is unavailable. Quantity is kept as text and is the shared state: the quantity
 * picker rewrites it together with TotalPrice and TaxDescription, and CreateCommand parses it into
 * the posted product. After posting, the cart is fetched and a popup bound to this view model is
 * pushed.
 */
using CommunityToolkit.Mvvm.Input;
using Controls.UserDialogs.Maui;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.Views.Popups;
using System.Windows.Input;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;

public class ProductDetailViewModel : BaseViewModel<OrderProduct>
{
    #region Properties                                                     

    string taxDescription;
    public string TaxDescription
    {
        get => taxDescription;
        set
        {
            if (string.Equals(taxDescription, value, StringComparison.Ordinal))
                return;

            taxDescription = value;
            OnPropertyChanged(nameof(TaxDescription));
        }
    }

    decimal totalPrice;
    public decimal TotalPrice
    {
        get => totalPrice;
        set
        {
            if (decimal.Equals(totalPrice, value))
                return;

            totalPrice = value;
            OnPropertyChanged(nameof(TotalPrice));
        }
    }

    /// <summary>
    /// Quantity holds integer text because it is both formatted into CartTitle and parsed with
    /// int.Parse for posting and pricing.
    /// </summary>
    string quantity;
    public string Quantity
    {
        get => quantity;
        set
        {
            if (string.Equals(quantity, value, StringComparison.Ordinal))
                return;

            quantity = value;
            OnPropertyChanged(nameof(Quantity));
        }
    }
    string cartTitle;
    public string CartTitle
    {
        get => cartTitle;
        set
        {
            if (string.Equals(cartTitle, value, StringComparison.Ordinal))
                return;

            cartTitle = value;
            OnPropertyChanged(nameof(CartTitle));
        }
    }

    string cartHeaderTitle;
    public string CartHeaderTitle
    {
        get => cartHeaderTitle;
        set
        {
            if (string.Equals(cartHeaderTitle, value, StringComparison.Ordinal))
                return;

            cartHeaderTitle = value;
            OnPropertyChanged(nameof(CartHeaderTitle));
        }
    }

    public override ICommand FetchCommand => new AsyncRelayCommand<ProductItemArgs>(async (product) =>
    {
        base.FetchCommand.Execute(null);

        // The second argument logs a tracking event whose label is the product id as text.
        await ExecuteTaskWithBusyAsync(FetchCommandInternalAsync(product.ProductId, product.PromotionId), () =>
        {
            LogEvent(new AppTrackingEvent
            {
                Category = $"{AppResources.OnlineShopping}_{AppResources.ProductDetails}",
                Action = AppResources.ProductDetails,
                Event = AppResources.ProductDetails,
                EventLabel = product.ProductId.ToString()
            });
        });

    });

    async Task FetchCommandInternalAsync(long productId, long promotionId)
    {
        if (!AppData.IsAuthenticated)
        {
            return;
        }

        // For product 42 and promotion 7, this URL ends in
        // order/product-details?productId=42&promotionId=7.
        var url = $"{AppSettingsManager.Settings?.BaseUrl}order/product-details?productId={productId}&promotionId={promotionId}";

        Model = await Api.GetSingleAsync<OrderProduct>(url);

        // A null result is treated as an API error and leaves the quantity, total and tax text
        // unchanged.
        if (Model == null)
        {
            await ShowApiErrorAsync();
            return;
        }

        // Tax text starts at the tax for the starting quantity of one interval.
        await SetTaxDescription(Model.TaxAmount * Model.QuantityInterval);

        if (!Model.IsAvailable && Model.AlternateProducts.Any())
        {
            ShowAlternateProducts = true;
        }

        // Quantity starts at the interval, e.g. an interval of 6 starts at "6"; TotalPrice starts
        // at the price for that quantity.
        Quantity = Model.QuantityInterval.ToString();
        // For example, an interval of 6 and a price of 2.50 give a TotalPrice of 15.00.
        TotalPrice = Model.QuantityInterval * Model.Price;
    }

    /// <summary>
    /// The bool chooses add to cart (true) or save for later (false), and it drives both the event
    /// labels and the popup header.
    /// </summary>
    public override ICommand CreateCommand => new AsyncRelayCommand<bool>(async (bool obj) =>
    {
        await ExecuteTaskWithBusyAsync(AddtoCartInternalAsync(obj), () =>
        {
            LogEvent(new AppTrackingEvent
            {
                Category = $"{AppResources.OnlineShopping}_{AppResources.ProductDetails}",
                Action = obj ? AppResources.Add_to_Cart : AppResources.Saved_for_later,
                Event = obj ? AppResources.Add_to_Cart : AppResources.Saved_for_later,
                EventLabel = obj ? AppResources.Add_to_Cart : AppResources.Saved_for_later
            });
        });
    });

    private async Task AddtoCartInternalAsync(bool isAvailable)
    {
        // The cart title uses the current Quantity text, such as "12", before anything is posted.
        CartTitle = string.Format(AppResources.View_Cart, Quantity);
        CartHeaderTitle = isAvailable ? AppResources.Added_to_Cart : AppResources.Saved_for_later_Title;

        var url = AppSettingsManager.Settings?.BaseUrl + "order/cart-add-product";

        if (Model != null)
        {
            if (Quantity != null)
            {
                // This class writes Quantity only from an int's text or from a TryParse-checked
                // choice, so this parse holds for those values.
                Model.Quantity = int.Parse(Quantity);
            }
            // The name and descriptions are cleared on the object that Clone returns, that object
            // is posted, and the response is discarded.
            if (Model.Clone() is OrderProduct product)
            {
                product.Description = string.Empty;
                product.AlternateProducts?.ForEach(t => t.Description = string.Empty);
                product.Name = string.Empty;
                if (Api != null)
                    _ = await Api.PostAsync<OrderProduct>(product, url).ConfigureAwait(false);
            }

        }
        if (Shell.Current != null && Shell.Current.Navigation != null)
        {
            // The continuation runs when GetCartAsync completes in any state. Because it may run
            // off the UI thread, the popup push goes through Dispatcher.
            await GetCartAsync().ContinueWith(async t =>
            {
                Dispatcher.Dispatch(async () => await Shell.Current.Navigation.PushModalAsync(new AddToShoppingCartPopupPage(this)));
            });
        }        
    }

    public ICommand ShowQuantitiesCommand => new AsyncRelayCommand(async () => await ShowQuantitiesCommandInternalAsync());

    private async Task ShowQuantitiesCommandInternalAsync()
    {
        if (Model == null)
        {
            return;
        }

        var values = Helpers.Helpers.Range(Model.QuantityInterval, Model.MaxQuantity, Model.QuantityInterval);
        var result = await UserDialogs.Instance.ActionSheetAsync(string.Empty, AppResources.ChangeItemQuantity, AppResources.Cancel, null, null, true, default, [.. values.Select(t => t.ToString())]);

        // Any result that does not parse as an integer leaves the quantity, total and tax text
        // unchanged.
        if (int.TryParse(result, out _))
        {
            Quantity = result;
            // For example, choosing "12" at a price of 2.50 gives 30.00, and the tax text is
            // computed for 12 times TaxAmount.
            TotalPrice = int.Parse(Quantity) * Model.Price;
            await SetTaxDescription(Model.TaxAmount * int.Parse(Quantity));
        }
    }

    /// <summary>
    /// The amount is formatted as currency in the current culture and paired in the resource text
    /// with the zip code from LocationManager.
    /// </summary>
    private async Task SetTaxDescription(decimal amount)
    {
        var zipCode = await LocationManager.GetCurrentZipCodeAsync();
        TaxDescription = string.Format(AppResources.Tax_Description, amount.ToString("C"), zipCode);
    }

    public ICommand ShowCartCommand => new AsyncRelayCommand(async () => await ShowCartInternayAsync());

    /// <summary>
    /// Navigates using the page's type name as the route, without animation.
    /// </summary>
    private async Task ShowCartInternayAsync() => await Shell.Current.GoToAsync(nameof(Views.Order.ShoppingCartPage), false);

    public ICommand AlternateProductSelectedCommand => new AsyncRelayCommand<OrderProduct>(async (product) => await AlternateProductSelectedInternaAsync(product));

    /// <summary>
    /// Opens a new detail page for the alternate's Id under the current Model's PromotionId. A null
    /// alternate or a null Model does nothing.
    /// </summary>
    private async Task AlternateProductSelectedInternaAsync(OrderProduct product)
    {
        if (product != null && Model != null)
        {
            await Shell.Current.Navigation.PushAsync(new Views.Order.ProductDetailsPage(product.Id, Model.PromotionId));
        }
    }

    bool showAlternateProducts;
    public bool ShowAlternateProducts
    {
        get => showAlternateProducts;
        set
        {
            if (showAlternateProducts == value)
                return;

            showAlternateProducts = value;
            OnPropertyChanged(nameof(ShowAlternateProducts));
        }
    }
    #endregion
}
