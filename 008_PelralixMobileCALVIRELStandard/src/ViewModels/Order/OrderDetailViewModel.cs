/*
 * Loads one order's detail for the current OrderId through the order service and exposes it to the
 * view. FetchCommand runs the base fetch, then runs the load inside ExecuteTaskWithBusyAsync. The
 * load sets three flags from the shipped, pending and delivered lists before handing the result to
 * SetModel. OrderId must be set before fetching, because the load reads it. ShowTrackingCommand
 * opens the tracking link of a tapped item.
 */
using CommunityToolkit.Mvvm.Input;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Orders;
using System.Windows.Input;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;

public class OrderDetailViewModel : BaseViewModel<OrderDetails>
{
    #region Properties
    /// <summary>
    /// The service is resolved from ServiceProvider on every access, and it is null when
    /// ServiceProvider is null.
    /// </summary>
    private IOrderService _orderService => ServiceProvider?.GetService<IOrderService>();
    bool hasShippedItems;
    public bool HasShippedItems
    {
        get => hasShippedItems;
        set
        {
            if (hasShippedItems == value)
                return;

            hasShippedItems = value;
            OnPropertyChanged(nameof(HasShippedItems));
        }
    }

    bool hasPendingitems;
    public bool HasPendingItems
    {
        get => hasPendingitems;
        set
        {
            if (hasPendingitems == value)
                return;

            hasPendingitems = value;
            OnPropertyChanged(nameof(HasPendingItems));
        }
    }

    bool hasDeliveredItems;
    public bool HasDeliveredItems
    {
        get => hasDeliveredItems;
        set
        {
            if (hasDeliveredItems == value)
                return;

            hasDeliveredItems = value;
            OnPropertyChanged(nameof(HasDeliveredItems));
        }
    }

    long orderId;
    public long OrderId
    {
        get => orderId;
        set
        {
            if (orderId == value)
                return;

            orderId = value;
            OnPropertyChanged(nameof(OrderId));
        }
    }
    /// <summary>
    /// Model is null before the first load, and string.Format then treats the null argument as
    /// empty text.
    /// </summary>
    public string OrderNumber => string.Format(AppResources.OrderDetails_OrderNumber, Model?.CsrOrderNumber);

    public override ICommand FetchCommand => new AsyncRelayCommand(async () =>
    {
        // Execute returns without handing back a task, so the base fetch is not awaited before the
        // detail load begins.
        base.FetchCommand.Execute(null);

        await ExecuteTaskWithBusyAsync(FetchCommandInternalAsync());

    });

    public ICommand ShowTrackingCommand => new AsyncRelayCommand<ItemsInOrder>(async (product) => await ExecuteTaskWithBusyAsync(ShowTrackingCommandInternalAsync(product.TrackingUrl), null));

    #endregion
    #region Methods
    async Task FetchCommandInternalAsync()
    {
        if (!AppData.IsAuthenticated)
        {
            return;
        }

        var orderHistory = await _orderService.GetOrderHistoryDetails(OrderId);

        if (orderHistory is null)
        {
            await ShowApiErrorAsync();
            return;
        }

        // A null or empty list sets its flag to false. For example, two shipped items and no
        // pending list give true for shipped and false for pending.
        HasShippedItems = orderHistory.ShippedItems?.Any() ?? false;
        HasPendingItems = orderHistory.PendingItems?.Any() ?? false;
        HasDeliveredItems = orderHistory.DeliveredItems?.Any() ?? false;

        SetModel(orderHistory);
    }
    private async Task ShowTrackingCommandInternalAsync(string url)
    {
        // A null, empty or blank URL is ignored, and the bool returned by TryOpenAsync is not
        // checked.
        if (!string.IsNullOrWhiteSpace(url))
            await Launcher.TryOpenAsync(url);
    }
    #endregion
}
