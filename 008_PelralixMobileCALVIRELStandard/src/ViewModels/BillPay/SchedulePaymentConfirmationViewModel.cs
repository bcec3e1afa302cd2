/*
 * Shows a payment built on the previous page, together with its payee details, and completes it.
 * FetchCommand reads the program details to fill ProcessingFee and Total as currency text.
 * SchedulePaymentCommand sends Payment to the payment service and, on success, reports it and
 * opens the pay bill page. ConfirmCancelCommand asks first and, on yes, sends nothing and returns
 * to the pay bill page. Payment must be non-null, since ScheduleOn and the commands read it
 * directly.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Pelralix.Mobile.CALVIREL.Standard.Models.Payments;
using Pelralix.Mobile.CALVIREL.Standard.Services.Payments;
using Pelralix.Mobile.CALVIREL.Standard.Views.BillPay;
using System.Windows.Input;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.BillPay
{
    /// <summary>
    /// Reviews a payment with the program's transaction fee added, then schedules it or cancels it.
    /// </summary>
    public class SchedulePaymentConfirmationViewModel : BaseViewModel<ScheduledPayment>
    {
        #region Fields

        private readonly PayeeData _payee;
        private readonly long _houseHoldId;
        private string _processingFee;
        private string _total;

        private IPaymentService PaymentService => ServiceProvider?.GetService<IPaymentService>();

        #endregion

        #region Properties

        public ScheduledPayment Payment { get; }

        /// <summary>
        /// These read the payee through null checks, so a null payee gives null or near-empty text
        /// rather than an exception.
        /// </summary>
        public string PayeeName => _payee?.PayeeName;

        /// <summary>
        /// The prebuilt city-state-zip line is used when present. Otherwise the line is composed:
        /// for example, 12 Main St, Springfield, IL and 62701 give "12 Main St Springfield, IL
        /// 62701".
        /// </summary>
        public string PayeeAddress => _payee?.PayeeAddress?.AddressCityStateZip
            ?? $"{_payee?.PayeeAddress?.AddressOne} {_payee?.PayeeAddress?.City}, {_payee?.PayeeAddress?.State} {_payee?.PayeeAddress?.Zip}";

        public string NameOnBill => _payee?.PayeeAccountFullName;

        public DateTime ScheduleOn => Payment.ScheduledDate;

        public string Attestation => AppResources.BillPay_SchedulPayment_PaymentTakeUpTo;

        /// <summary>
        /// Currency text set by the fetch; null until a fetch succeeds.
        /// </summary>
        public string ProcessingFee { get => _processingFee; set { if (_processingFee == value) return; _processingFee = value; OnPropertyChanged(nameof(ProcessingFee)); } }

        public string Total { get => _total; set { if (_total == value) return; _total = value; OnPropertyChanged(nameof(Total)); } }

        #endregion

        #region Constructor

        public SchedulePaymentConfirmationViewModel(ScheduledPayment payment, PayeeData payee, long houseHoldId)
        {
            Payment = payment;
            _payee = payee;
            _houseHoldId = houseHoldId;
            Title = AppResources.ReviewPaymentDetails;
        }

        #endregion

        #region Methods

        public override ICommand FetchCommand => new AsyncRelayCommand(async () =>
        {
            await ExecuteTaskWithBusyAsync(FetchCommandInternalAsync());
        });

        public ICommand SchedulePaymentCommand => new AsyncRelayCommand(async () =>
        {
            await ExecuteTaskWithBusyAsync(SchedulePaymentInternalAsync());
        });

        public ICommand ConfirmCancelCommand => new AsyncRelayCommand(async () =>
        {
            // Cancelling only navigates; no service call is made.
            if (await ConfirmAsync(AppResources.Cancel_Payment, AppResources.Confirm_Cancel_Payment, AppResources.Yes, AppResources.No))
            {
                await ShowAlertAsync(AppResources.Payment_Cancelled, AppResources.Cancel_Payment);
                // Pushes rather than pops, using the promotion stored on the payment.
                await Shell.Current.Navigation.PushAsync(new PayBillPage(Payment.PromotionId, _houseHoldId));
            }
        });

        /// <summary>
        /// The fee is added only when the program requires one.
        /// </summary>
        private async Task FetchCommandInternalAsync()
        {
            var details = await PaymentService.GetProgramDetails();

            if (details == null)
            {
                await ShowApiErrorAsync();
                return;
            }

            // With no fee required the fee is zero, so Total equals the payment amount. For
            // example, 50.00 with a required fee of 1.50 gives a fee of $1.50 and a total of
            // $51.50 under en-US.
            var fee = details.IsFeeRequired ? details.FeeAmount : 0m;
            ProcessingFee = fee.ToString("C");
            Total = (Payment.PaymentAmount + fee).ToString("C");
        }

        private async Task SchedulePaymentInternalAsync()
        {
            // A null response shows the API error, and the payment is not sent again.
            var response = await PaymentService.SchedulePayment(Payment);

            if (response == null)
            {
                await ShowApiErrorAsync();
                return;
            }

            // A response Value of "0" means the payment was refused; the message tells why.
            if (response.Value == "0")
            {
                await ShowAlertAsync(response.Message, AppResources.Error);
                return;
            }

            await ShowAlertAsync(AppResources.BillPay_SchedulePayment_Success, AppResources.Success);
            await Shell.Current.Navigation.PushAsync(new PayBillPage(Payment.PromotionId, _houseHoldId));
        }

        #endregion
    }
}
