/*
 * Collects a new payee from scratch: the company name, the account number typed twice, an optional
 * nickname, the company's address and an optional email. The constructor attaches the rules,
 * CheckCanContinue turns them into CanContinue while the member types, and ShowStatesCommand fills
 * State from a picker. FetchCommand reads the program details to decide whether the rent checkbox
 * is shown and whether a service address is required. NextCommand builds a PayeeData tied to this
 * promotion and household and passes it to the billing information page, where the payee is
 * completed and created.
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
    /// A new payee typed by the member: the company, the account number (typed twice) and the
    /// company's address; then the company's billing information.
    /// </summary>
    public class EnterPayeeDetailsViewModel : BaseViewModel<PayeeData>
    {
        #region Fields

        /// <summary>
        /// The promotion and household this payee is added to. Both are stamped on the new
        /// PayeeData and passed on to the next page.
        /// </summary>
        private readonly long _promotionId;
        private readonly long _houseHoldId;
        private string _companyNickname;
        private bool _isRent;
        private bool _showRentCheckbox;
        private bool _serviceAddressRequired;
        private bool _showCompanyNameErrorMessage;
        private bool _showAccountNumberErrorMessage;
        private bool _showVerifyAccountNumberMessage;
        private bool _showAddressOneErrorMessage;
        private bool _showAddressTwoMessage;
        private bool _showCityErrorMessage;
        private bool _showStateErrorMessage;
        private bool _showZipCodeErrorMessage;
        private bool _showEmailAddressErrorMessage;

        /// <summary>
        /// Looked up from ServiceProvider on each access, and null when there is no provider.
        /// </summary>
        private IPaymentService PaymentService => ServiceProvider?.GetService<IPaymentService>();

        #endregion

        #region Properties

        /// <summary>
        /// These three are localized text that never changes, so they raise no change notice.
        /// </summary>
        public string PageTitle => AppResources.Add_Payee;

        public string Description => AppResources.Payee_information_subtitle;

        public string Attestation => AppResources.EnterPayeeDetails_Attestation;

        /// <summary>
        /// The company and account fields can't be changed while a payee is edited; a new payee is
        /// never being edited.
        /// </summary>
        public bool IsEditing => false;

        public ValidatedProperty<string> CompanyName { get; } = new ValidatedProperty<string>();

        /// <summary>
        /// The two entries of the account number. Each must be non-blank, and the pair must pass
        /// MatchingValuesRule.
        /// </summary>
        public MatchingValues<string> VerifyAccountNumber { get; } = new MatchingValues<string>();

        /// <summary>
        /// As in AddAddressViewModel, the street, city and state must be non-blank.
        /// </summary>
        public ValidatedProperty<string> AddressOne { get; } = new ValidatedProperty<string>();

        /// <summary>
        /// No rule is added for this field, so any value, blank included, is accepted.
        /// </summary>
        public ValidatedProperty<string> AddressTwo { get; } = new ValidatedProperty<string>();

        public ValidatedProperty<string> City { get; } = new ValidatedProperty<string>();

        public ValidatedProperty<string> State { get; } = new ValidatedProperty<string>();

        public ValidatedProperty<string> ZipCode { get; } = new ValidatedProperty<string>();

        /// <summary>
        /// Optional: CheckCanContinue skips its rule when it is blank.
        /// </summary>
        public ValidatedProperty<string> EmailAddress { get; } = new ValidatedProperty<string>();

        public string CompanyNickname { get => _companyNickname; set { if (_companyNickname == value) return; _companyNickname = value; OnPropertyChanged(nameof(CompanyNickname)); } }

        public bool IsRent { get => _isRent; set { if (_isRent == value) return; _isRent = value; OnPropertyChanged(nameof(IsRent)); } }

        /// <summary>
        /// Set from the program details on fetch; false until a fetch succeeds.
        /// </summary>
        public bool ShowRentCheckbox { get => _showRentCheckbox; set { if (_showRentCheckbox == value) return; _showRentCheckbox = value; OnPropertyChanged(nameof(ShowRentCheckbox)); } }

        /// <summary>
        /// Filled from the program details on fetch; stays false if no fetch has succeeded.
        /// </summary>
        public bool ServiceAddressRequired { get => _serviceAddressRequired; set { if (_serviceAddressRequired == value) return; _serviceAddressRequired = value; OnPropertyChanged(nameof(ServiceAddressRequired)); } }

        public bool ShowCompanyNameErrorMessage { get => _showCompanyNameErrorMessage; set { if (_showCompanyNameErrorMessage == value) return; _showCompanyNameErrorMessage = value; OnPropertyChanged(nameof(ShowCompanyNameErrorMessage)); } }

        public bool ShowAccountNumberErrorMessage { get => _showAccountNumberErrorMessage; set { if (_showAccountNumberErrorMessage == value) return; _showAccountNumberErrorMessage = value; OnPropertyChanged(nameof(ShowAccountNumberErrorMessage)); } }

        public bool ShowVerifyAccountNumberMessage { get => _showVerifyAccountNumberMessage; set { if (_showVerifyAccountNumberMessage == value) return; _showVerifyAccountNumberMessage = value; OnPropertyChanged(nameof(ShowVerifyAccountNumberMessage)); } }

        public bool ShowAddressOneErrorMessage { get => _showAddressOneErrorMessage; set { if (_showAddressOneErrorMessage == value) return; _showAddressOneErrorMessage = value; OnPropertyChanged(nameof(ShowAddressOneErrorMessage)); } }

        public bool ShowAddressTwoMessage { get => _showAddressTwoMessage; set { if (_showAddressTwoMessage == value) return; _showAddressTwoMessage = value; OnPropertyChanged(nameof(ShowAddressTwoMessage)); } }

        public bool ShowCityErrorMessage { get => _showCityErrorMessage; set { if (_showCityErrorMessage == value) return; _showCityErrorMessage = value; OnPropertyChanged(nameof(ShowCityErrorMessage)); } }

        public bool ShowStateErrorMessage { get => _showStateErrorMessage; set { if (_showStateErrorMessage == value) return; _showStateErrorMessage = value; OnPropertyChanged(nameof(ShowStateErrorMessage)); } }

        public bool ShowZipCodeErrorMessage { get => _showZipCodeErrorMessage; set { if (_showZipCodeErrorMessage == value) return; _showZipCodeErrorMessage = value; OnPropertyChanged(nameof(ShowZipCodeErrorMessage)); } }

        public bool ShowEmailAddressErrorMessage { get => _showEmailAddressErrorMessage; set { if (_showEmailAddressErrorMessage == value) return; _showEmailAddressErrorMessage = value; OnPropertyChanged(nameof(ShowEmailAddressErrorMessage)); } }

        #endregion

        #region Constructor

        /// <summary>
        /// The title is the generic bill pay text, as no payee name exists yet. AddressTwo and the
        /// nickname get no rules. ZipCode and EmailAddress get format rules, and the other fields
        /// only a non-blank rule.
        /// </summary>
        public EnterPayeeDetailsViewModel(long promotionId, long houseHoldId)
        {
            _promotionId = promotionId;
            _houseHoldId = houseHoldId;
            Title = AppResources.Bill_Pay;
            CompanyName.Rules.Add(new NotNullOrWhiteSpaceRule<string>());
            VerifyAccountNumber.FirstValue.Rules.Add(new NotNullOrWhiteSpaceRule<string>());
            VerifyAccountNumber.SecondValue.Rules.Add(new NotNullOrWhiteSpaceRule<string>());
            VerifyAccountNumber.Rules.Add(new MatchingValuesRule<string>());
            AddressOne.Rules.Add(new NotNullOrWhiteSpaceRule<string>());
            City.Rules.Add(new NotNullOrWhiteSpaceRule<string>());
            State.Rules.Add(new NotNullOrWhiteSpaceRule<string>());
            ZipCode.Rules.Add(new IsValidZipCodeRule<string>());
            EmailAddress.Rules.Add(new IsValidOptionalEmailRule<string>());
        }

        #endregion

        #region Methods

        public void CheckCanContinue()
        {
            // A blank email counts as passing without its rule being consulted. For example, with
            // every other field valid, an email of only spaces gives true, while any typed email
            // must pass Passes(EmailAddress). The chain stops at the first failing field, in the
            // order written.
            CanContinue = Passes(CompanyName) && Passes(VerifyAccountNumber) && Passes(AddressOne) && Passes(City)
                && Passes(State) && Passes(ZipCode) && (string.IsNullOrWhiteSpace(EmailAddress.Value) || Passes(EmailAddress));
        }

        /// <summary>
        /// The program tells whether rent may be paid and whether a service address is required.
        /// </summary>
        public override ICommand FetchCommand => new AsyncRelayCommand(async () =>
        {
            await ExecuteTaskWithBusyAsync(FetchCommandInternalAsync());
        });

        public ICommand ShowStatesCommand => new AsyncRelayCommand(async () =>
        {
            // A null pick changes nothing. A picked state hides its error without running State's
            // rule, then CanContinue is recomputed.
            var state = await PickStateAsync();
            if (state != null)
            {
                State.Value = state;
                ShowStateErrorMessage = false;
                CheckCanContinue();
            }
        });

        public override ICommand NextCommand => new AsyncRelayCommand(async () =>
        {
            // Built fresh on each run from the field values as they stand. Only the first account
            // entry is kept, and AddressTwo and the nickname go in as typed, null included.
            var payee = new PayeeData
            {
                HouseholdId = _houseHoldId,
                PromotionId = _promotionId,
                PayeeName = CompanyName.Value,
                AccountNumber = VerifyAccountNumber.FirstValue.Value,
                AccountName = CompanyNickname,
                PayeeAddress = new Address
                {
                    AddressOne = AddressOne.Value,
                    AddressTwo = AddressTwo.Value,
                    City = City.Value,
                    State = State.Value,
                    Zip = ZipCode.Value
                }
            };

            // The next view model receives this payee by reference and writes the name on the
            // bill, ZIP and phone onto the same object.
            await Shell.Current.Navigation.PushAsync(new CompanyBillingInformationPage(new CompanyBillingInformationViewModel(payee, _promotionId, _houseHoldId), _houseHoldId));
        });

        private async Task FetchCommandInternalAsync()
        {
            // A null answer shows the API error and leaves both flags at their previous values.
            var details = await PaymentService.GetProgramDetails();

            if (details == null)
            {
                await ShowApiErrorAsync();
                return;
            }

            // The rent checkbox is shown only when the program allows rent or mortgage payments.
            ShowRentCheckbox = details.IsRentOrMortgageAllowed;
            ServiceAddressRequired = details.IsServiceAddressRequired;
        }

        #endregion
    }
}
