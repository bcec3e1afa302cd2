/*
 * Shows the service addresses from an injected view model, which is also the page's binding
 * context. The page refetches the list each time it appears and passes the first selected address
 * to the view model.
 */
using Pelralix.Mobile.CALVIREL.Standard.Models.Payments;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.BillPay;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.BillPay;

/// <summary>
/// The household's service addresses, one of which the member picks for the payee.
/// </summary>
public partial class SelectServiceAddressPage : BaseContentPage
{
    private readonly SelectServiceAddressViewModel _currentViewModel;

    public SelectServiceAddressPage(SelectServiceAddressViewModel viewModel)
    {
        InitializeComponent();
        _currentViewModel = viewModel;
        BindingContext = _currentViewModel;
    }

    protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
    {
        // Uses the page's own Navigation instead of the argument. Card and home are always shown,
        // and the cart follows Settings.ShowCart.
        base.ConfigureNavigation(Navigation, showHeadingImage, showBack, true, true, Settings.ShowCart);
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Runs on every appearance, so returning from a later page reloads the addresses.
        _currentViewModel.FetchCommand.Execute(null);
    }

    private void ServiceAddresses_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // An empty selection, or an item that is not an Address, is ignored.
        if (e.CurrentSelection.FirstOrDefault() is Address address)
        {
            _currentViewModel.SelectServiceAddress(address);
        }
    }
}
