/*
 * Loads the scheduled-payment list from the payment service into Items, replacing it on each
 * fetch. A tapped entry is turned into a text alert built from its fields, and GoBackCommand pops
 * the page off the shell's navigation stack.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models.Payments;
using Pelralix.Mobile.CALVIREL.Standard.Services.Payments;
using System.Windows.Input;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.BillPay
{
    /// <summary>
    /// The household's bill payments, scheduled and made; a tapped one shows its details.
    /// </summary>
    public class PaymentHistoryViewModel : BaseViewModel<PayeeData>
    {
        private IPaymentService PaymentService => ServiceProvider?.GetService<IPaymentService>();

        public PaymentHistoryViewModel()
        {
            Title = AppResources.Payment_History;
        }

        public override ICommand FetchCommand => new AsyncRelayCommand(async () =>
        {
            await ExecuteTaskWithBusyAsync(FetchCommandInternalAsync());
        });

        public override ICommand GoBackCommand => new AsyncRelayCommand(async () => await Shell.Current.Navigation.PopAsync());

        public ICommand ShowPaymentDetailsCommand => new AsyncRelayCommand<PayeeData>(async payment =>
        {
            // A null item is ignored, so clearing a selection shows nothing.
            if (payment == null)
            {
                return;
            }

            // Dates use the short date pattern and the amount uses the currency format, both from
            // the current culture. For example, an amount of 25.5 shows as $25.50 under en-US.
            await ShowAlertAsync($"{payment.PayeeName} - {payment.AccountLast4}\n" +
                $"{AppResources.Payment_status_label}: {payment.StatusDesc}\n" +
                $"{AppResources.Payment_scheduled_on_label}: {payment.ScheduledDate:d}\n" +
                $"{AppResources.BillPay_PaymentDetails_ExpectedDelivery}: {payment.DeliveryDate:d}\n" +
                $"{AppResources.BillPay_SchedulePayment_Amount}: {payment.PaymentAmount:C}", AppResources.Payment_Details);
        });

        private async Task FetchCommandInternalAsync()
        {
            var response = await PaymentService.GetScheduledPaymentsAsync();

            // A null response or null Data shows the API error and keeps the previous list.
            if (response?.Data == null)
            {
                await ShowApiErrorAsync();
                return;
            }

            Items = response.Data.ToObservable();
        }
    }
}
