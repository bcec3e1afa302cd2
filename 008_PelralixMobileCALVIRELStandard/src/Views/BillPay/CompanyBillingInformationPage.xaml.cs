/*
 * Code-behind for a page whose view model holds first name, last name, zip code and phone number
 * fields. On appearing it runs the view model's fetch command. Each field's unfocus and
 * text-changed handlers validate that field, set its error flag to the opposite of the result, and
 * then call CheckCanContinue. Cancel pushes a new PayBillPage built from the view model's
 * PromotionId and the household id given to the constructor.
 */
using System;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.BillPay;

public partial class CompanyBillingInformationPage : BaseContentPage
{
    private readonly ViewModels.BillPay.CompanyBillingInformationViewModel _currentViewModel;
    /// <summary>
    /// Used only when Cancel builds the PayBillPage.
    /// </summary>
    private readonly long _houseHoldId;

    public CompanyBillingInformationPage(ViewModels.BillPay.CompanyBillingInformationViewModel viewModel, long houseHoldId)
    {
        InitializeComponent();
        _currentViewModel = viewModel;
        BindingContext = _currentViewModel;
        _houseHoldId = houseHoldId;
    }

    protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
    {
        // The argument values are ignored. The page always uses its own Navigation, shows card and
        // home, and shows the cart only when Settings.ShowCart is set.
        navigation = Navigation;
        showCard = true;
        showHome = true;
        showCart = Services.Settings.ShowCart;
        base.ConfigureNavigation(navigation, showHeadingImage, showBack, showCard, showHome, showCart);
    }

    protected override void LogScreenEvent()
    {
        base.LogScreenEvent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Runs on every appearance, including a return to this page from another page.
        _currentViewModel.FetchCommand.Execute(null);
    }

    private async void Cancel_Clicked(object sender, EventArgs e)
    {
        // Pushes a new page onto the Shell stack instead of popping this one.
        await Shell.Current.Navigation.PushAsync(new PayBillPage(_currentViewModel.PromotionId, _houseHoldId));
    }

    private void FirstName_Unfocused(object sender, FocusEventArgs e)
    {
        _currentViewModel.ShowFirstNameErrorMessage = !_currentViewModel.FirstName.Validate();
        // Last name is also validated, but its error flag is set only in the last-name handlers.
        _currentViewModel.LastName.Validate();
        // Called after validation, so it sees the latest field results.
        _currentViewModel.CheckCanContinue();
    }
    
    private void LastName_Unfocused(object sender, FocusEventArgs e)
    {
        _currentViewModel.ShowLastNameErrorMessage = !_currentViewModel.LastName.Validate();
        _currentViewModel.FirstName.Validate();
        _currentViewModel.CheckCanContinue();
    }

    private void ZipCode_Unfocused(object sender, FocusEventArgs e)
    {
        _currentViewModel.ShowZipCodeErrorMessage = !_currentViewModel.ZipCode.Validate();
        _currentViewModel.CheckCanContinue();
    }
        
        
    private void PhoneNumber_Unfocused(object sender, FocusEventArgs e)
    {
        _currentViewModel.ShowPhoneNumberErrorMessage = !_currentViewModel.PhoneNumber.Validate();
        _currentViewModel.CheckCanContinue();
    }
    
    private void PhoneNumberInputView_OnTextChanged(object sender, TextChangedEventArgs e)
    {
        // The text-changed handlers repeat the unfocus logic, so error flags update with each
        // change to the text, not only when focus leaves.
        _currentViewModel.ShowPhoneNumberErrorMessage = !_currentViewModel.PhoneNumber.Validate();
        _currentViewModel.CheckCanContinue();
    }

    private void FirstNameInputView_OnTextChanged(object sender, TextChangedEventArgs e)
    {
        _currentViewModel.ShowFirstNameErrorMessage = !_currentViewModel.FirstName.Validate();
        _currentViewModel.LastName.Validate();
        _currentViewModel.CheckCanContinue();
    }
    
    private void LastNameInputView_OnTextChanged(object sender, TextChangedEventArgs e)
    {
        _currentViewModel.ShowLastNameErrorMessage = !_currentViewModel.LastName.Validate();
        _currentViewModel.FirstName.Validate();
        _currentViewModel.CheckCanContinue();
    }

    private void ZipCodeInputView_OnTextChanged(object sender, TextChangedEventArgs e)
    {
        _currentViewModel.ShowZipCodeErrorMessage = !_currentViewModel.ZipCode.Validate();
        _currentViewModel.CheckCanContinue();
    }
}
