/*
 * Adds the member's account number with the payee and an optional nickname to a PayeeData passed
 * in, then opens the billing information page. The account number is typed twice in
 * VerifyAccountNumber, and CheckCanContinue gates continuing on the rules set for both entries and
 * for the pair. NextCommand writes into the same PayeeData instance and hands it, with the
 * promotion and household, to the next view model.
 */
using CommunityToolkit.Mvvm.Input;
using Pelralix.Mobile.CALVIREL.Standard.Models.Payments;
using Pelralix.Mobile.CALVIREL.Standard.Validation;
using Pelralix.Mobile.CALVIREL.Standard.Validation.Rules;
using Pelralix.Mobile.CALVIREL.Standard.Views.BillPay;
using System.Windows.Input;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.BillPay
{
    /// <summary>
    /// The member's account number with the payee, typed twice, and a nickname for the payee; then
    /// the company's billing information.
    /// </summary>
    public class CompanyInformationViewModel : BaseViewModel<PayeeData>
    {
        #region Fields

        private readonly PayeeData _payee;
        private readonly long _houseHoldId;
        private string _companyNickname;
        private bool _showAccountNumberErrorMessage;
        private bool _showVerifyAccountNumberMessage;

        #endregion

        #region Properties

        public long PromotionId { get; }

        public MatchingValues<string> VerifyAccountNumber { get; } = new MatchingValues<string>();

        public string CompanyNickname { get => _companyNickname; set { if (_companyNickname == value) return; _companyNickname = value; OnPropertyChanged(nameof(CompanyNickname)); } }

        public bool ShowAccountNumberErrorMessage { get => _showAccountNumberErrorMessage; set { if (_showAccountNumberErrorMessage == value) return; _showAccountNumberErrorMessage = value; OnPropertyChanged(nameof(ShowAccountNumberErrorMessage)); } }

        public bool ShowVerifyAccountNumberMessage { get => _showVerifyAccountNumberMessage; set { if (_showVerifyAccountNumberMessage == value) return; _showVerifyAccountNumberMessage = value; OnPropertyChanged(nameof(ShowVerifyAccountNumberMessage)); } }

        #endregion

        #region Constructor

        /// <summary>
        /// Each entry must be non-blank, and MatchingValuesRule on the pair checks the two entries
        /// together.
        /// </summary>
        public CompanyInformationViewModel(PayeeData payee, long promotionId, long houseHoldId)
        {
            _payee = payee;
            _houseHoldId = houseHoldId;
            PromotionId = promotionId;
            Title = payee?.PayeeName;
            VerifyAccountNumber.FirstValue.Rules.Add(new NotNullOrWhiteSpaceRule<string>());
            VerifyAccountNumber.SecondValue.Rules.Add(new NotNullOrWhiteSpaceRule<string>());
            VerifyAccountNumber.Rules.Add(new MatchingValuesRule<string>());
        }

        #endregion

        #region Methods

        public void CheckCanContinue()
        {
            // The nickname has no rule, so it never blocks continuing.
            CanContinue = Passes(VerifyAccountNumber);
        }

        public override ICommand NextCommand => new AsyncRelayCommand(async () =>
        {
            // Only the first entry is stored. The nickname is copied as typed, null or blank
            // included.
            _payee.AccountNumber = VerifyAccountNumber.FirstValue.Value;
            _payee.AccountName = CompanyNickname;
            // The household id goes to both the page and its view model.
            await Shell.Current.Navigation.PushAsync(new CompanyBillingInformationPage(new CompanyBillingInformationViewModel(_payee, PromotionId, _houseHoldId), _houseHoldId));
        });

        #endregion
    }
}
