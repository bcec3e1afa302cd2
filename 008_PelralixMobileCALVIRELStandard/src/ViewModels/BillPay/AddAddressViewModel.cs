/*
 * Collects a payee's street address. Four fields get validation rules in the constructor, and
 * AddressTwo is free text. While the member types, CheckCanContinue updates CanContinue from those
 * rules, and ShowStatesCommand fills State from a picker. AddAddress then shows the error of every
 * failing field and builds Model when none fail, so a caller should read Model only after
 * AddAddress returns true.
 */
using CommunityToolkit.Mvvm.Input;
using Pelralix.Mobile.CALVIREL.Standard.Models.Payments;
using Pelralix.Mobile.CALVIREL.Standard.Validation;
using Pelralix.Mobile.CALVIREL.Standard.Validation.Rules;
using System.Windows.Input;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.BillPay
{
    /// <summary>
    /// A payee's address typed by the member; AddAddress builds it into Model once every field is
    /// valid.
    /// </summary>
    public class AddAddressViewModel : BaseViewModel<Address>
    {
        #region Fields

        private string _addressTwo;
        private bool _showAddressOneErrorMessage;
        private bool _showCityErrorMessage;
        private bool _showStateError;
        private bool _showZipCodeErrorMessage;

        #endregion

        #region Properties

        public ValidatedProperty<string> AddressOne { get; } = new ValidatedProperty<string>();

        public string AddressTwo { get => _addressTwo; set { if (_addressTwo == value) return; _addressTwo = value; OnPropertyChanged(nameof(AddressTwo)); } }

        public ValidatedProperty<string> City { get; } = new ValidatedProperty<string>();

        public ValidatedProperty<string> State { get; } = new ValidatedProperty<string>();

        public ValidatedProperty<string> ZipCode { get; } = new ValidatedProperty<string>();

        public bool ShowAddressOneErrorMessage { get => _showAddressOneErrorMessage; set { if (_showAddressOneErrorMessage == value) return; _showAddressOneErrorMessage = value; OnPropertyChanged(nameof(ShowAddressOneErrorMessage)); } }

        public bool ShowCityErrorMessage { get => _showCityErrorMessage; set { if (_showCityErrorMessage == value) return; _showCityErrorMessage = value; OnPropertyChanged(nameof(ShowCityErrorMessage)); } }

        public bool ShowStateError { get => _showStateError; set { if (_showStateError == value) return; _showStateError = value; OnPropertyChanged(nameof(ShowStateError)); } }

        public bool ShowZipCodeErrorMessage { get => _showZipCodeErrorMessage; set { if (_showZipCodeErrorMessage == value) return; _showZipCodeErrorMessage = value; OnPropertyChanged(nameof(ShowZipCodeErrorMessage)); } }

        #endregion

        #region Constructor

        /// <summary>
        /// payeeName becomes the page title. Only ZipCode gets a format rule; the other required
        /// fields only have to be non-blank.
        /// </summary>
        public AddAddressViewModel(string payeeName)
        {
            Title = payeeName;
            AddressOne.Rules.Add(new NotNullOrWhiteSpaceRule<string>());
            City.Rules.Add(new NotNullOrWhiteSpaceRule<string>());
            State.Rules.Add(new NotNullOrWhiteSpaceRule<string>());
            ZipCode.Rules.Add(new IsValidZipCodeRule<string>());
        }

        #endregion

        #region Methods

        /// <summary>
        /// The &amp;&amp; chain stops at the first failing field, so an empty AddressOne leaves
        /// City, State and ZipCode unchecked. The error flags are not changed here.
        /// </summary>
        public void CheckCanContinue()
        {
            CanContinue = Passes(AddressOne) && Passes(City) && Passes(State) && Passes(ZipCode);
        }

        /// <summary>
        /// Shows the error of each invalid field; when all are valid, Model holds the new address
        /// and true is returned.
        /// </summary>
        public bool AddAddress()
        {
            // Each field is validated in its own statement rather than in one && chain, so every
            // invalid field shows its error at once, not just the first one.
            ShowAddressOneErrorMessage = !AddressOne.Validate();
            ShowCityErrorMessage = !City.Validate();
            ShowStateError = !State.Validate();
            ShowZipCodeErrorMessage = !ZipCode.Validate();

            if (ShowAddressOneErrorMessage || ShowCityErrorMessage || ShowStateError || ShowZipCodeErrorMessage)
            {
                return false;
            }

            // A fresh Address replaces Model on each success. AddressTwo is copied as typed, even
            // when it is null or blank.
            Model = new Address
            {
                AddressOne = AddressOne.Value,
                AddressTwo = AddressTwo,
                City = City.Value,
                State = State.Value,
                Zip = ZipCode.Value
            };
            return true;
        }

        public ICommand ShowStatesCommand => new AsyncRelayCommand(async () =>
        {
            // A null pick changes nothing. A picked state hides the state error without running
            // State's rule, then CanContinue is recomputed.
            var state = await PickStateAsync();
            if (state != null)
            {
                State.Value = state;
                ShowStateError = false;
                CheckCanContinue();
            }
        });

        /// <summary>
        /// Leaves the page without building Model.
        /// </summary>
        public override ICommand GoBackCommand => new AsyncRelayCommand(async () => await Navigation.PopAsync());

        #endregion
    }
}
