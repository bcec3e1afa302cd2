namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order;

/// <summary>
/// The item templates of the order's three lists: a pending item has no tracking number yet, a
/// delivered or shipped one links to its tracking.
/// </summary>
public partial class OrderDetailsPage
{
    private static object LoadPendingItemTemplate() => CreateItemsInOrderTemplate().CreateContent();

    private static object LoadDeliveredItemTemplate() => new OrderItemTemplate().LoadDataTemplate();

    private static object LoadShippedItemTemplate() => LoadOrderItemTemplate();
}
