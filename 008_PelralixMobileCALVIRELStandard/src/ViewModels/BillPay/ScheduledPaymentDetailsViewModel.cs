/*
 * Collects the delivery date and memo for a bill payment, then hands a ScheduledPayment to the
 * confirmation page. The payee, amount, promotion and household arrive already chosen through the
 * constructor. FetchCommand gets the program details from the payment service and stores the
 * delivery date twice: once raw in _deliveryDate and once as display text. NextCommand later reads
 * the raw value, so it stays null unless a fetch has succeeded first. A failed fetch shows the API
 * error and leaves both values unchanged.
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
    /// The date by which a payment of the amount chosen reaches the payee, and the memo that goes
    /// with it; then the payment is reviewed.
    /// </summary>
    public class ScheduledPaymentDetailsViewModel : BaseViewModel<PayeeData>
    {
        #region Fields

        private readonly PayeeData _payee;
        private readonly decimal _amount;
        private readonly long _promotionId;
        private readonly long _houseHoldId;
        private DateTime? _deliveryDate;
        private string _deliverByDate;
        private string _paymentNote;

        /// <summary>
        /// Resolved from ServiceProvider on every access; the null-conditional yields null when
        /// ServiceProvider is null.
        /// </summary>
        private IPaymentService PaymentService => ServiceProvider?.GetService<IPaymentService>();

        #endregion

        #region Properties

        public string DeliverByDate { get => _deliverByDate; set { if (_deliverByDate == value) return; _deliverByDate = value; OnPropertyChanged(nameof(DeliverByDate)); } }

        public string PaymentNote { get => _paymentNote; set { if (_paymentNote == value) return; _paymentNote = value; OnPropertyChanged(nameof(PaymentNote)); } }

        #endregion

        #region Constructor

        public ScheduledPaymentDetailsViewModel(PayeeData payee, decimal amount, long promotionId, long houseHoldId)
        {
            _payee = payee;
            _amount = amount;
            _promotionId = promotionId;
            _houseHoldId = houseHoldId;
            // The page title is the payee's name, or null when no payee is given.
            Title = payee?.PayeeName;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each read of this property builds a new command around the busy wrapper.
        /// </summary>
        public override ICommand FetchCommand => new AsyncRelayCommand(async () =>
        {
            await ExecuteTaskWithBusyAsync(FetchCommandInternalAsync());
        });

        public override ICommand NextCommand => new AsyncRelayCommand(async () =>
        {
            // ScheduledDate is always the current day. DeliveryDate is whatever the last
            // successful fetch stored. Memo is the bound note, which may be null.
            var payment = new ScheduledPayment
            {
                HouseholdId = _houseHoldId,
                PayeeId = _payee.PayeeId,
                PayeeName = _payee.PayeeName,
                PromotionId = _promotionId,
                AccountNumber = _payee.AccountNumber,
                AccountName = _payee.AccountName,
                PaymentAmount = _amount,
                ScheduledDate = DateTime.Today,
                DeliveryDate = _deliveryDate,
                Memo = PaymentNote
            };

            // The household id goes into the payment and is also passed separately to the
            // confirmation view model.
            await Shell.Current.Navigation.PushAsync(new SchedulePaymentConfirmationPage(new SchedulePaymentConfirmationViewModel(payment, _payee, _houseHoldId)));
        });

        private async Task FetchCommandInternalAsync()
        {
            var details = await PaymentService.GetProgramDetails();

            // A null result stops here, so the earlier delivery date and text stay in place.
            if (details == null)
            {
                await ShowApiErrorAsync();
                return;
            }

            _deliveryDate = details.DeliveryByDate;
            // The localized prefix is followed by the date as month/day/four-digit year, or by
            // nothing if the date is null.
            DeliverByDate = $"{AppResources.BillPay_SchedulePayment_DeliveryBy} {details.DeliveryByDate:MM/dd/yyyy}";
        }

        #endregion
    }
}
