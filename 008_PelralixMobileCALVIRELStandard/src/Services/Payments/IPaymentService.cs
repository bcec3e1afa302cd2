/*
 * Contract for bill payment: listing, searching, creating, editing and deleting payees, managing
 * service and payee addresses, scheduling payments and reading program details.
 */
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.Payments;

namespace Pelralix.Mobile.CALVIREL.Standard.Services.Payments;

public interface IPaymentService
{
    Task<ScheduledPayment> GetScheduledPaymentsAsync();

    Task<BillPayModelBase> GetPayees();

    /// <summary>
    /// Takes a cancellation token so a superseded search can be abandoned.
    /// </summary>
    Task<PayeeSearchResult> SearchPayees(string searchText, CancellationToken token);

    /// <summary>
    /// Deleting needs both the payee id and the account number.
    /// </summary>
    Task<BaseModel> DeletePayee(long payeeId, string accountNumber);

    Task<ServiceAddress> GetHouseHoldAddresses();

    Task<PayeeAddress> GetPayeeAddresses(long payeeId);

    /// <summary>
    /// CreatePayee, AddPayeeToHousehold and EditPayee all take PayeeData and return
    /// HouseholdPayeeResponse.
    /// </summary>
    Task<HouseholdPayeeResponse> CreatePayee(PayeeData data);

    Task<BillPayModelBase> SchedulePayment(ScheduledPayment payment);

    Task<HouseholdPayeeResponse> AddPayeeToHousehold(PayeeData data);

    Task<BillPayModelBase> AddAddressToPayee(PayeeData data);

    Task<PayeeData> AddServiceAddress(PayeeData data);

    Task<BillPayProgramDetailsResponse> GetProgramDetails();

    Task<HouseholdPayeeResponse> EditPayee(PayeeData data);
}
