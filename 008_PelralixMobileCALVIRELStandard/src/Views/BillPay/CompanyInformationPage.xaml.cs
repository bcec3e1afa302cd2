/*
 * Code-behind for a page where the user enters an account number and then enters it again to
 * confirm it. It binds the page to its view model, sets up the navigation header, and blocks
 * trailing spaces, dashes and em dashes as the user types. When either entry loses focus, it
 * validates that entry and asks the view model to update whether the user can continue. Cancel
 * opens the bill payment page again.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.BillPay;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.BillPay;

public partial class CompanyInformationPage : BaseContentPage
{
  private readonly CompanyInformationViewModel _currentViewModel;
  /// <summary>
  /// Kept only so Cancel can pass it on to PayBillPage.
  /// </summary>
  private readonly long _houseHoldId;

  public CompanyInformationPage(CompanyInformationViewModel viewModel, long houseHoldId)
  {

    InitializeComponent();

    _currentViewModel = viewModel;
    BindingContext = _currentViewModel;

    _houseHoldId = houseHoldId;
  }

  protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
  {
    // Any values passed in for navigation, card, home and cart are replaced, so this page always
    // shows the card and home buttons. The heading image and back settings are passed through
    // unchanged.
    navigation = Navigation;
    showCard = true;
    showHome = true;
    showCart = Settings.ShowCart;

    base.ConfigureNavigation(navigation, showHeadingImage, showBack, showCard, showHome, showCart);
  }

  protected override void OnAppearing()
  {
    base.OnAppearing();
  }
  protected override void LogScreenEvent()
  {
    base.LogScreenEvent();
  }

  private async void Cancel_Clicked(object sender, EventArgs e)
  {
    // Cancel pushes a new PayBillPage onto the stack instead of popping this page.
    await Shell.Current.Navigation.PushAsync(new PayBillPage(_currentViewModel.PromotionId, _houseHoldId));
  }

  // validate account number on field unfocus
  private void AccountNumber_Unfocused(object sender, FocusEventArgs e)
  {
    // The first entry is validated on its own to set its error flag. The pair is then validated
    // before CheckCanContinue runs again.
    _currentViewModel.ShowAccountNumberErrorMessage = !_currentViewModel.VerifyAccountNumber.FirstValue.Validate();
    _currentViewModel.VerifyAccountNumber.Validate();
    _currentViewModel.CheckCanContinue();
  }

  // Disabling spaces and dashes for account number
  private void AccountNumber_TextChanged(object sender, TextChangedEventArgs e)
  {
    // Only the last character is checked, so "12-" becomes "12". A space or dash in the middle of
    // pasted text stays.
    if (e.NewTextValue?.EndsWith(" ") == true || e.NewTextValue?.EndsWith("-") == true || e.NewTextValue?.EndsWith("—") == true)
    {
      ((Entry)sender).Text = e.NewTextValue?.Substring(0, e.NewTextValue.Length - 1) ?? string.Empty;
    }

  }
  // validate verify account number on field unfocus
  private void VerifyAccountNumber_Unfocused(object sender, FocusEventArgs e)
  {
    // The error flag comes from validating both entries together, not from the second entry alone.
    _currentViewModel.ShowVerifyAccountNumberMessage = !_currentViewModel.VerifyAccountNumber.Validate();
    _currentViewModel.CheckCanContinue();
  }

  // Disabling spaces and dashes for verify account number
  private void VerifyAccountNumber_TextChanged(object sender, TextChangedEventArgs e)
  {
    // This applies the same trailing-character rule as the first entry.
    if (e.NewTextValue?.EndsWith(" ") == true || e.NewTextValue?.EndsWith("-") == true || e.NewTextValue?.EndsWith("—") == true)
    {
      ((Entry)sender).Text = e.NewTextValue?.Substring(0, e.NewTextValue.Length - 1) ?? string.Empty;
    }
  }
}
