/*
 * Shows bill-pay payment history through a PaymentHistoryViewModel taken from the binding context.
 * Each time the page appears, it runs the view model's fetch command. It sets its own navigation
 * bar options.
 */
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.BillPay;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.BillPay;

public partial class PaymentHistoryPage : BaseContentPage
{
    #region Properties

    /// <summary>
    /// This is null when the binding context is unset or is another type, so callers use the
    /// null-conditional operator.
    /// </summary>
    private PaymentHistoryViewModel CurrentViewModel => BindingContext as PaymentHistoryViewModel;

    #endregion

    #region Constructor

    public PaymentHistoryPage()
    {
        InitializeComponent();
    }

    #endregion

    #region Event Handlers

    protected override void OnAppearing()
	{
		base.OnAppearing();

        // fetch payee and payment data
        CurrentViewModel?.FetchCommand.Execute(null);
    }

    #endregion

    #region UI Configuration

    protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
    {
        // The incoming arguments are overwritten, so any caller gets this page's Navigation with
        // card and home shown and the cart tied to the setting.
        navigation = Navigation;
        showCard = true;
        showHome = true;
        showCart = Services.Settings.ShowCart;

        base.ConfigureNavigation(navigation, showHeadingImage, showBack, showCard, showHome, showCart);
    }

    #endregion

    #region Logging

    protected override void LogScreenEvent()
    {
        base.LogScreenEvent();
    }

    #endregion

    /// <summary>
    /// Clearing the selection after each tap means no row stays selected.
    /// </summary>
    private void ListView_ItemTapped(object sender, ItemTappedEventArgs e)
    {
        ((ListView)sender).SelectedItem = null;
    }
}
