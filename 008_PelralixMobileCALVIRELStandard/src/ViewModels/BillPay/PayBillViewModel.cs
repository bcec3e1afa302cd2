/*
 * Lists the household's payees for one promotion and routes the member onward. FetchCommand loads
 * the payees from the payment service into Items. The other commands each push the next step:
 * scheduling a payment to a picked payee, adding a payee, the payment history, or a popup with the
 * bill pay funds terms. The promotion and household ids are carried to the steps that need them.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.Payments;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Payments;
using Pelralix.Mobile.CALVIREL.Standard.Views.BillPay;
using Pelralix.Mobile.CALVIREL.Standard.Views.Popups;
using System.Windows.Input;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.BillPay
{
    /// <summary>
    /// Bill pay for one benefit of the household: its payees, each to be paid, a new payee, the
    /// payment history and what bill pay is.
    /// </summary>
    public class PayBillViewModel : BaseViewModel<PayeeData>
    {
        /// <summary>
        /// Passed to every scheduling and add-payee page, so new payees and payments stay tied to
        /// this promotion and household.
        /// </summary>
        private readonly long _promotionId;
        private readonly long _houseHoldId;

        private IPaymentService PaymentService => ServiceProvider?.GetService<IPaymentService>();

        public PayBillViewModel(long promotionId, long houseHoldId)
        {
            _promotionId = promotionId;
            _houseHoldId = houseHoldId;
            Title = AppResources.Bill_Pay;
        }

        public override ICommand FetchCommand => new AsyncRelayCommand(async () =>
        {
            await ExecuteTaskWithBusyAsync(FetchCommandInternalAsync());
        });

        /// <summary>
        /// Runs when the selected payee changes; a selection cleared (null) pays no one.
        /// </summary>
        public ICommand PayCommand => new AsyncRelayCommand<PayeeData>(async payee =>
        {
            if (payee != null)
            {
                // Each pick opens a new scheduling page that holds that PayeeData instance.
                await Shell.Current.Navigation.PushAsync(new SchedulePaymentPage(new SchedulePaymentViewModel(payee, _promotionId, _houseHoldId)));
            }
        });

        public ICommand AddPayeeCommand => new AsyncRelayCommand(async () =>
            await Shell.Current.Navigation.PushAsync(new EnterPayeeDetailsPage(new EnterPayeeDetailsViewModel(_promotionId, _houseHoldId))));

        /// <summary>
        /// The history page is given no ids.
        /// </summary>
        public ICommand PaymentHistoryCommand => new AsyncRelayCommand(async () =>
            await Shell.Current.Navigation.PushAsync(new PaymentHistoryPage()));

        public ICommand AboutCommand => new AsyncRelayCommand(async () =>
        {
            // The content is looked up by the signed-in member's content site key and the
            // BILLPAYFUNDSCREDITS key name, and the result goes to the popup as it is.
            var fundsTerm = await _contentService.GetContent(AppData.LoginModel.ContentSiteKey, ContentKey.BILLPAYFUNDSCREDITS.ToString());
            await PopupNavigationService.Instance.PushAsync(new AboutBillPayPopup(fundsTerm));
        });

        private async Task FetchCommandInternalAsync()
        {
            var response = await PaymentService.GetPayees();

            // A null response or null Data shows the API error and keeps the previous Items.
            if (response?.Data == null)
            {
                await ShowApiErrorAsync();
                return;
            }

            // On each fetch Items is replaced with a new observable collection, not merged.
            Items = response.Data.ToObservable();
        }
    }
}
