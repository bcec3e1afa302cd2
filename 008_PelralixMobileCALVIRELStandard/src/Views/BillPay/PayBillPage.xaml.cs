using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.BillPay;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.BillPay;

public partial class PayBillPage : BaseContentPage
{
    private readonly PayBillViewModel _currentViewModel;

    public PayBillPage(long promotionId, long houseHoldId)
    {
        InitializeComponent();
        _currentViewModel = new PayBillViewModel(promotionId, houseHoldId);
        BindingContext = _currentViewModel;
    }

    protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
    {
        base.ConfigureNavigation(Navigation, showHeadingImage, showBack, true, true, Settings.ShowCart);
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // A payee tapped is paid; cleared so the same payee can be tapped again on return.
        PayeesView.SelectedItem = null;
        // Reloads on every appearance, so a payee added or paid shows on return.
        _currentViewModel.FetchCommand.Execute(null);
    }
}
