/*
 * Contract for browsing products and departments, checkout, shipping updates, card encryption and
 * order history.
 */
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;

namespace Pelralix.Mobile.CALVIREL.Standard.Services.Orders;

public interface IOrderService
{
    /// <summary>
    /// Products are paged by pageIndex and filtered by department group, department and search
    /// text; promotionId may be null here, unlike in GetDepartmentsAsync.
    /// </summary>
    Task<List<OrderProduct>> GetProductsAsync(long? promotionId, long deptGroupId, long activeDepartmentId, int pageIndex, string searchText);

    Task<List<Department>> GetDepartmentsAsync(long promotionId);

    Task<CheckoutModel> PostCheckOutAsync(ShoppingCart data);

    Task<CheckoutModel> PostShippingInfoUpdateAsync(ShippingVerificationModel data);

    /// <summary>
    /// Takes a CheckoutModel, the same type the checkout and shipping-update calls return.
    /// </summary>
    Task<OrderCheckoutResponse> PostSubmitOrderAsync(CheckoutModel data);

    Task<PaymentEncryptionResponse> EncryptCard(EncryptCardModel model);

    Task<OrderHistoryModel> GetOrderHistory(int pageNumber, int itemsPerPage);

    Task<OrderDetails> GetOrderHistoryDetails(long orderNumber);
}
