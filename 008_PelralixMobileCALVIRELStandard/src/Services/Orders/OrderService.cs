/*
 * Wraps each order endpoint in one method, which builds the URL from the configured base address,
 * passes the request to the injected API manager and returns its result as is. Only
 * GetProductsAsync adds logic: it posts an anonymous filter object and takes the product list out
 * of the returned summary.
 */
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;

namespace Pelralix.Mobile.CALVIREL.Standard.Services.Orders;

/// <summary>
/// Online shopping through the API's order endpoints. Each method returns what the API manager
/// yields: null (or an empty list for products) when the call fails.
/// </summary>
public class OrderService : IOrderService
{
    private readonly IApiManager _apiManager;

    public OrderService(IApiManager apiManager)
    {
        _apiManager = apiManager;
    }

    /// <summary>
    /// Read on every call. If Settings is null this is null, and concatenation or interpolation
    /// treats null as empty, giving just a path such as 'order/checkout'.
    /// </summary>
    static string BaseUrl => AppSettingsManager.Settings?.BaseUrl;

    public async Task<List<OrderProduct>> GetProductsAsync(long? promotionId, long deptGroupId, long activeDepartmentId, int pageIndex, string searchText)
    {
        // The anonymous object's property names become the posted field names, so deptGroupId goes
        // out as departmentGroupId and activeDepartmentId as activeDepartment.
        var summary = await _apiManager.PostAsync<ProductListSummary>(new
        {
            promotionId,
            departmentGroupId = deptGroupId,
            activeDepartment = activeDepartmentId,
            pageIndex,
            searchText
        }, BaseUrl + "order/products");

        // A null summary and a summary with null Products both give an empty list, so callers of
        // this method never get null.
        return summary?.Products ?? new List<OrderProduct>();
    }

    public async Task<List<Department>> GetDepartmentsAsync(long promotionId)
    {
        // The id goes into the query as decimal text; 42 gives 'order/departments?promotionId=42'.
        var departments = await _apiManager.GetSingleAsync<List<Department>>($"{BaseUrl}order/departments?promotionId={promotionId}");
        return departments;
    }

    public Task<CheckoutModel> PostCheckOutAsync(ShoppingCart data) =>
        _apiManager.PostAsync<CheckoutModel>(data, BaseUrl + "order/checkout");

    public Task<CheckoutModel> PostShippingInfoUpdateAsync(ShippingVerificationModel data) =>
        _apiManager.PostAsync<CheckoutModel>(data, BaseUrl + "order/shipping-update");

    public Task<OrderCheckoutResponse> PostSubmitOrderAsync(CheckoutModel data) =>
        _apiManager.PostAsync<OrderCheckoutResponse>(data, BaseUrl + "order/submit");

    public Task<PaymentEncryptionResponse> EncryptCard(EncryptCardModel model) =>
        _apiManager.PostAsync<PaymentEncryptionResponse>(model, BaseUrl + "order/encrypt-card");

    /// <summary>
    /// Paging values go into the query unchanged; no range is checked here.
    /// </summary>
    public Task<OrderHistoryModel> GetOrderHistory(int pageNumber, int itemsPerPage) =>
        _apiManager.GetSingleAsync<OrderHistoryModel>($"{BaseUrl}order/history?pageNumber={pageNumber}&itemsPerPage={itemsPerPage}");

    public Task<OrderDetails> GetOrderHistoryDetails(long orderNumber) =>
        _apiManager.GetSingleAsync<OrderDetails>($"{BaseUrl}order/history/{orderNumber}");
}
