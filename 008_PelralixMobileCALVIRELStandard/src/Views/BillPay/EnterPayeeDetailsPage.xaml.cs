/*
 * Code-behind for a bill-pay payee form: it binds the injected view model, and each time a field
 * loses focus it runs that field's validation, sets the matching error flag from the inverted
 * result and asks the view model to recompute whether the user can continue. On appearing it
 * subscribes to the view model's property changes and runs the fetch command, and on disappearing
 * it unsubscribes, so busy-state changes toggle the loading indicator only while the page is
 * shown. The account-number entries drop a trailing space, hyphen or dash as text changes, and the
 * first scroll moves focus to the company name entry.
 */
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.BillPay;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.BillPay
{
    public partial class EnterPayeeDetailsPage : BaseContentPage
    {
        private readonly EnterPayeeDetailsViewModel _currentViewModel;
        /// <summary>
        /// Set on the first scroll and never cleared here, so the focus jump happens once per page
        /// instance.
        /// </summary>
        private bool _hasScrolled;

        public EnterPayeeDetailsPage(EnterPayeeDetailsViewModel viewModel)
        {
            InitializeComponent();

            _currentViewModel = viewModel;
            BindingContext = _currentViewModel;
        }

        #region Header Events

        private async void Cancel_Clicked(object sender, EventArgs e)
        {
            await Shell.Current.Navigation.PopAsync();
        }

        #endregion

        #region Company Details Events
        private void Name_Unfocused(object sender, FocusEventArgs e)
        {
            _currentViewModel.ShowCompanyNameErrorMessage = !_currentViewModel.CompanyName.Validate();
            _currentViewModel.CheckCanContinue();
        }
        #endregion

        #region Account Verification Events

        private void AccountNumber_Unfocused(object sender, FocusEventArgs e)
        {
            // Only the first of the two account values is checked here; the verify handler below
            // validates the pair together.
            _currentViewModel.ShowAccountNumberErrorMessage = !_currentViewModel.VerifyAccountNumber.FirstValue.Validate();
            _currentViewModel.CheckCanContinue();
        }

        private void VerifyAccountNumber_Unfocused(object sender, FocusEventArgs e)
        {
            _currentViewModel.ShowVerifyAccountNumberMessage = !_currentViewModel.VerifyAccountNumber.Validate();
            _currentViewModel.CheckCanContinue();
        }
        #endregion

        #region Address Information Events
        private void AddressOne_Unfocused(object sender, FocusEventArgs e)
        {
            _currentViewModel.ShowAddressOneErrorMessage = !_currentViewModel.AddressOne.Validate();
            _currentViewModel.CheckCanContinue();
        }
        private void AddressTwo_Unfocused(object sender, FocusEventArgs e)
        {
            _currentViewModel.ShowAddressTwoMessage = !_currentViewModel.AddressTwo.Validate();
            _currentViewModel.CheckCanContinue();
        }

        private void City_Unfocused(object sender, FocusEventArgs e)
        {
            _currentViewModel.ShowCityErrorMessage = !_currentViewModel.City.Validate();
            _currentViewModel.CheckCanContinue();
        }

        private void ZipCode_Unfocused(object sender, FocusEventArgs e)
        {
            _currentViewModel.ShowZipCodeErrorMessage = !_currentViewModel.ZipCode.Validate();
            _currentViewModel.CheckCanContinue();
        }
        #endregion

        #region Verification Events        
        private void EmailAddress_Unfocused(object sender, FocusEventArgs e)
        {
            // A blank or whitespace-only email is not validated, so leaving an empty field does
            // not recompute the error flag or the continue state.
            if (!string.IsNullOrWhiteSpace(_currentViewModel.EmailAddress.Value))
            {
                _currentViewModel.ShowEmailAddressErrorMessage = !_currentViewModel.EmailAddress.Validate();
                _currentViewModel.CheckCanContinue();
            }
        }
        #endregion

        
        /// <summary>
        /// The incoming arguments are overridden: navigation becomes the page's own, card and home
        /// are always shown and cart follows Settings.ShowCart, while the heading image and back
        /// flags pass through unchanged.
        /// </summary>
        protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
        {
            navigation = base.Navigation;
            showCard = true;
            showHome = true;
            showCart = Settings.ShowCart;

            base.ConfigureNavigation(navigation, showHeadingImage, showBack, showCard, showHome, showCart);
        }

        #region Page Events
        /// <summary>
        /// Matches on the literal property name, and the two checks below read the view model's
        /// current IsBusy value.
        /// </summary>
        protected void CurrentViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsBusy")
            {
                if (_currentViewModel.IsBusy)
                {
                    ShowLoading();
                }

                if (!_currentViewModel.IsBusy)
                {
                    HideLoading();
                }
            }

        }

        protected override void LogScreenEvent()
        {
            base.LogScreenEvent();
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Subscribing before running the fetch lets busy changes raised by the fetch reach the
            // handler, and the matching unsubscribe on disappearing keeps repeated appearances
            // from adding duplicate handlers.
            _currentViewModel.PropertyChanged += CurrentViewModel_PropertyChanged;
            _currentViewModel.FetchCommand.Execute(null);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            _currentViewModel.PropertyChanged -= CurrentViewModel_PropertyChanged;
        }

        
        private void AccountNumber_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only the last character is removed, but setting Text raises this event again, so
            // pasting "12- " trims to "12-" and then to "12".
            if (e.NewTextValue.EndsWith(" ") || e.NewTextValue.EndsWith("-") || e.NewTextValue.EndsWith("—"))
                ((Entry)sender).Text = e.NewTextValue.Substring(0, e.NewTextValue.Length - 1);

        }

        private void VerifyAccountNumber_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (e.NewTextValue.EndsWith(" ") || e.NewTextValue.EndsWith("-") || e.NewTextValue.EndsWith("—"))
                ((Entry)sender).Text = e.NewTextValue.Substring(0, e.NewTextValue.Length - 1);
        }

        private void ScrollView_Scrolled(object sender, ScrolledEventArgs e)
        {
            if (!_hasScrolled)
            {
                CompanyNameEntry.Focus();
                _hasScrolled = true;
            }
        }

        #endregion
    }
}
