/*
 * Loads the signed-in user's order history into Items and lets a tapped order open its detail
 * page. FetchCommand runs the base fetch, then runs the load inside ExecuteTaskWithBusyAsync, and
 * the load calls the service with the arguments 1 and 100.
 */
using CommunityToolkit.Mvvm.Input;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Orders;
using Pelralix.Mobile.CALVIREL.Standard.Views.Order;
using System.Windows.Input;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;

public class OrderHistoryViewModel : BaseViewModel<OrderDetails>
{
    #region Properties                
    private IOrderService _orderService => ServiceProvider?.GetService<IOrderService>();

    public override ICommand FetchCommand => new AsyncRelayCommand(async () =>
    {
        base.FetchCommand.Execute(null);

        await ExecuteTaskWithBusyAsync(FetchCommandInternalAsync());

    });

    public ICommand OrderDetailsCommand => new AsyncRelayCommand<OrderDetails>(async (OrderDetails o) => await TransactionDetailInternalAsync(o));

    #endregion

    #region Methods                                                                            
    private async Task FetchCommandInternalAsync()
    {
        // When the user is not authenticated, Items is left as it was and no message is shown.
        if (!AppData.IsAuthenticated)
        {
            return;
        }

        var orderHistory = await _orderService.GetOrderHistory(1, 100);

        if (orderHistory is null)
        {
            await ShowApiErrorAsync();
            return;
        }

        Items = orderHistory.OrderItems.ToObservable();

        // This pattern is true only when Items is non-null and empty, so a null Items shows no
        // alert.
        if (Items?.Any() is false)
        {
            await ShowAlertAsync(AppResources.No_transactions_Found, string.Empty);
        }
    }
    /// <summary>
    /// The detail page is built from the order's OrderNumber alone, and the tapped object itself is
    /// not passed on.
    /// </summary>
    private async Task TransactionDetailInternalAsync(OrderDetails d) => await Shell.Current.Navigation.PushAsync(new OrderDetailsPage(d.OrderNumber));

    #endregion
}
