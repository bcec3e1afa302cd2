/*
 * Wraps the bill-pay REST endpoints. Each method appends a fixed path, sometimes with ids, to the
 * configured base URL, passes it to the shared API manager and returns what that manager
 * deserializes. No method adds its own error handling, and only AddPayeeToHousehold checks its
 * input first. The API manager is resolved from the app's service container when an instance is
 * created, so the container must be built before this service is constructed.
 */
using System.Threading.Tasks;
using Pelralix.Mobile.CALVIREL.Standard.Models.Payments;
using System;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using System.Threading;
using Microsoft.Extensions.DependencyInjection;

namespace Pelralix.Mobile.CALVIREL.Standard.Services.Payments;

public class PaymentService : IPaymentService
{
    public async Task<BillPayModelBase> GetPayees()
    {
        // If Settings is null, the base URL concatenates as empty, which leaves only the relative
        // path "BillPay/household/payees".
        var url = AppSettingsManager.Settings?.BaseUrl + "BillPay/household/payees";
        var response = await _apiManger.GetSingleAsync<BillPayModelBase>(url, null);

        return response;
    }

    public async Task<ScheduledPayment> GetScheduledPaymentsAsync()
    {
        var url = AppSettingsManager.Settings?.BaseUrl + "BillPay/household/scheduledpayments";
        var response = await _apiManger.GetSingleAsync<ScheduledPayment>(url, null);

        return response;
    }

    public async Task<PayeeSearchResult> SearchPayees(string searchText, CancellationToken token)
    {
        // The search text is URL encoded before it is appended, so spaces or '&' stay part of the
        // value.
        var url = AppSettingsManager.Settings?.BaseUrl + "BillPay/payees?SearchText=" + Uri.EscapeDataString(searchText ?? string.Empty);
        // The token is handed to the API manager, so the caller can cancel a search that is still
        // running.
        var response = await _apiManger.GetAsyncWithCancellation<PayeeSearchResult>(url, token);

        return response;
    }

    public async Task<BaseModel> DeletePayee(long payeeId, string accountNumber)
    {
        // With payeeId 7 and account number 123, the path ends in "payee/7/account/123".
        var url = $"{AppSettingsManager.Settings?.BaseUrl}BillPay/household/payee/{payeeId}/account/{accountNumber}";
        var response = await _apiManger.DeleteAsync(url);
        return response;
    }

    public async Task<ServiceAddress> GetHouseHoldAddresses()
    {
        var url = AppSettingsManager.Settings?.BaseUrl + "BillPay/household/addresses";
        var response = await _apiManger.GetSingleAsync<ServiceAddress>(url, null);
        return response;
    }

    public async Task<HouseholdPayeeResponse> CreatePayee(PayeeData data)
    {
        var url = AppSettingsManager.Settings?.BaseUrl + "BillPay/household/payee";
        // CreatePayee, AddPayeeToHousehold, AddAddressToPayee and AddServiceAddress all post to
        // this same path; they differ only in the type the response is read as.
        var response = await _apiManger.PostAsync<HouseholdPayeeResponse>(data, url);

        return response;
    }

    public async Task<PayeeAddress> GetPayeeAddresses(long payeeId)
    {
        var url = $"{AppSettingsManager.Settings?.BaseUrl}BillPay/payee/{payeeId}/addresses";
        var response = await _apiManger.GetSingleAsync<PayeeAddress>(url, null);
        return response;
    }

    public async Task<BillPayModelBase> SchedulePayment(ScheduledPayment payment)
    {
        var url = AppSettingsManager.Settings?.BaseUrl + "BillPay/household/scheduledpayment";
        var response = await _apiManger.PostAsync<BillPayModelBase>(payment, url);
        return response;
    }

    public async Task<HouseholdPayeeResponse> AddPayeeToHousehold(PayeeData data)
    {
        // Only a payee with a nonzero Id may be linked; zero throws InvalidOperationException
        // before any request is sent.
        if (data.Payee.Id == 0)
        {
            throw new InvalidOperationException();
        }

        var url = AppSettingsManager.Settings?.BaseUrl + "BillPay/household/payee";
        var response = await _apiManger.PostAsync<HouseholdPayeeResponse>(data, url);

        return response;
    }

    public async Task<BillPayModelBase> AddAddressToPayee(PayeeData data)
    {
        var url = AppSettingsManager.Settings?.BaseUrl + "BillPay/household/payee";
        var response = await _apiManger.PostAsync<BillPayModelBase>(data, url);

        return response;
    }

    public async Task<MemberBenefitBalanceResponse> GetBalance(long promotionId)
    {
        // For promotion 42 this gives "{base}BillPay/household/benefit/42/balance".
        var url = $"{AppSettingsManager.Settings?.BaseUrl}BillPay/household/benefit/{promotionId}/balance";

        var response = await _apiManger.GetSingleAsync<MemberBenefitBalanceResponse>(url, null);
        return response;
    }

    public async Task<PayeeData> AddServiceAddress(PayeeData data)
    {
        var url = AppSettingsManager.Settings?.BaseUrl + "BillPay/household/payee";
        var response = await _apiManger.PostAsync<PayeeData>(data, url);

        return response;
    }

    public async Task<BillPayProgramDetailsResponse> GetProgramDetails()
    {
        var url = AppSettingsManager.Settings?.BaseUrl + "BillPay/household/programdetails";
        var response = await _apiManger.GetSingleAsync<BillPayProgramDetailsResponse>(url, null);
        
        return response;
    }

    public async Task<HouseholdPayeeResponse> EditPayee(PayeeData data)
    {
        // Edits go to their own editpayee path rather than the shared payee path.
        var url = AppSettingsManager.Settings?.BaseUrl + "BillPay/household/editpayee";
        var response = await _apiManger.PostAsync<HouseholdPayeeResponse>(data, url);
        return response;
    }

    /// <summary>
    /// Field initializers run at construction, so a null container throws InvalidOperationException
    /// here; GetService returns null when IApiManager is not registered.
    /// </summary>
    private readonly IApiManager _apiManger =
        (BaseMauiProgram.Services ?? throw new InvalidOperationException()).GetService<IApiManager>();
}
