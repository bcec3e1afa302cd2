/*
 * Adds the name on the bill, ZIP code and phone to a payee handed on from the earlier pages.
 * FetchCommand reads the program details to set ServiceAddressRequired, which decides the next
 * step: NextCommand goes on to pick a service address, and CreateCommand creates the payee here.
 * Both paths write the fields into the same PayeeData instance through FillPayee, so the object
 * the caller passed in changes as well. A successful create reports success and opens the pay bill
 * page for the same promotion and household.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Pelralix.Mobile.CALVIREL.Standard.Models.Payments;
using Pelralix.Mobile.CALVIREL.Standard.Services.Payments;
using Pelralix.Mobile.CALVIREL.Standard.Validation;
using Pelralix.Mobile.CALVIREL.Standard.Validation.Rules;
using Pelralix.Mobile.CALVIREL.Standard.Views.BillPay;
using System.Windows.Input;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.BillPay
{
    /// <summary>
    /// The name on the bill and the company's billing ZIP code and phone. When the program requires
    /// a service address the member picks one next; otherwise the payee is created here.
    /// </summary>
    public class CompanyBillingInformationViewModel : BaseViewModel<PayeeData>
    {
        #region Fields

        /// <summary>
        /// The payee passed in. It is updated in place, never copied, and FillPayee and the success
        /// message need it to be non-null.
        /// </summary>
        private readonly PayeeData _payee;
        private readonly long _houseHoldId;
        private string _middleInitial;
        private bool _serviceAddressRequired;
        private bool _showFirstNameErrorMessage;
        private bool _showLastNameErrorMessage;
        private bool _showZipCodeErrorMessage;
        private bool _showPhoneNumberErrorMessage;

        /// <summary>
        /// Resolved from ServiceProvider on every access, and null when ServiceProvider is null.
        /// </summary>
        private IPaymentService PaymentService => ServiceProvider?.GetService<IPaymentService>();

        #endregion

        #region Properties

        public long PromotionId { get; }

        public ValidatedProperty<string> FirstName { get; } = new ValidatedProperty<string>();

        public string MiddleInitial { get => _middleInitial; set { if (_middleInitial == value) return; _middleInitial = value; OnPropertyChanged(nameof(MiddleInitial)); } }

        public ValidatedProperty<string> LastName { get; } = new ValidatedProperty<string>();

        public ValidatedProperty<string> ZipCode { get; } = new ValidatedProperty<string>();

        public ValidatedProperty<string> PhoneNumber { get; } = new ValidatedProperty<string>();

        public bool ServiceAddressRequired { get => _serviceAddressRequired; set { if (_serviceAddressRequired == value) return; _serviceAddressRequired = value; OnPropertyChanged(nameof(ServiceAddressRequired)); } }

        public bool ShowFirstNameErrorMessage { get => _showFirstNameErrorMessage; set { if (_showFirstNameErrorMessage == value) return; _showFirstNameErrorMessage = value; OnPropertyChanged(nameof(ShowFirstNameErrorMessage)); } }

        public bool ShowLastNameErrorMessage { get => _showLastNameErrorMessage; set { if (_showLastNameErrorMessage == value) return; _showLastNameErrorMessage = value; OnPropertyChanged(nameof(ShowLastNameErrorMessage)); } }

        public bool ShowZipCodeErrorMessage { get => _showZipCodeErrorMessage; set { if (_showZipCodeErrorMessage == value) return; _showZipCodeErrorMessage = value; OnPropertyChanged(nameof(ShowZipCodeErrorMessage)); } }

        public bool ShowPhoneNumberErrorMessage { get => _showPhoneNumberErrorMessage; set { if (_showPhoneNumberErrorMessage == value) return; _showPhoneNumberErrorMessage = value; OnPropertyChanged(nameof(ShowPhoneNumberErrorMessage)); } }

        #endregion

        #region Constructor

        /// <summary>
        /// Title tolerates a null payee. The middle initial gets no rule, and ZIP and phone get
        /// format rules.
        /// </summary>
        public CompanyBillingInformationViewModel(PayeeData payee, long promotionId, long houseHoldId)
        {
            _payee = payee;
            _houseHoldId = houseHoldId;
            PromotionId = promotionId;
            Title = payee?.PayeeName;
            FirstName.Rules.Add(new NotNullOrWhiteSpaceRule<string>());
            LastName.Rules.Add(new NotNullOrWhiteSpaceRule<string>());
            ZipCode.Rules.Add(new IsValidZipCodeRule<string>());
            PhoneNumber.Rules.Add(new IsValidPhoneNumberRule<string>());
        }

        #endregion

        #region Methods

        public void CheckCanContinue()
        {
            // The middle initial is left out, so a blank one never blocks continuing. The chain
            // stops at the first failing field.
            CanContinue = Passes(FirstName) && Passes(LastName) && Passes(ZipCode) && Passes(PhoneNumber);
        }

        public override ICommand FetchCommand => new AsyncRelayCommand(async () =>
        {
            await ExecuteTaskWithBusyAsync(FetchCommandInternalAsync());
        });

        /// <summary>
        /// Goes on to pick the household's service address, with which the payee is then created.
        /// </summary>
        public override ICommand NextCommand => new AsyncRelayCommand(async () =>
        {
            // FillPayee runs when the command executes, so the pushed page gets the values as they
            // stand at that moment.
            await Shell.Current.Navigation.PushAsync(new SelectServiceAddressPage(new SelectServiceAddressViewModel(FillPayee(), PromotionId, true, false, _houseHoldId)));
        });

        public override ICommand CreateCommand => new AsyncRelayCommand(async () =>
        {
            await ExecuteTaskWithBusyAsync(CreateCommandInternalAsync());
        });

        private async Task FetchCommandInternalAsync()
        {
            var details = await PaymentService.GetProgramDetails();

            // On a null answer ServiceAddressRequired keeps its previous value, which is false on
            // a first fetch.
            if (details == null)
            {
                await ShowApiErrorAsync();
                return;
            }

            ServiceAddressRequired = details.IsServiceAddressRequired;
        }

        private async Task CreateCommandInternalAsync()
        {
            // FillPayee runs before the call, so _payee holds the typed values even when the call
            // fails.
            var result = await PaymentService.CreatePayee(FillPayee());

            // A null result shows the generic API error, and the member stays on this page.
            if (result == null)
            {
                await ShowApiErrorAsync();
                return;
            }

            // A result Value of "0" means the payee was not created; the message tells why.
            if (result.Value == "0")
            {
                await ShowAlertAsync(result.Message, AppResources.Error);
                return;
            }

            // The name in the message comes from the payee as it was handed in, not from the
            // fields typed here. The pay bill page is pushed on top of the stack rather than
            // popped back to.
            await ShowAlertAsync(string.Format(AppResources.BillPay_AddPayeeToHousehold_Success, _payee.PayeeName), AppResources.Success);
            await Shell.Current.Navigation.PushAsync(new PayBillPage(PromotionId, _houseHoldId));
        }

        /// <summary>
        /// Copies the current field values onto _payee and returns that same instance. Values are
        /// taken as they stand, valid or not, and a blank middle initial is stored as is.
        /// </summary>
        private PayeeData FillPayee()
        {
            _payee.PayeeAccountFirstName = FirstName.Value;
            _payee.PayeeAccountMiddleName = MiddleInitial;
            _payee.PayeeAccountLastName = LastName.Value;
            _payee.PayeeMemberZip = ZipCode.Value;
            _payee.PayeeMemberPhone = PhoneNumber.Value;
            return _payee;
        }

        #endregion
    }
}
