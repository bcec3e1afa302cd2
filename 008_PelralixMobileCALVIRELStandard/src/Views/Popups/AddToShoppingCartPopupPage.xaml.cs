/*
 * Popup bound to a product detail view model that closes itself and then either opens the cart or
 * returns the user to shopping.
 */
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Popups;


public partial class AddToShoppingCartPopupPage : AwaitablePopupPage
{
	public AddToShoppingCartPopupPage()
	{
		InitializeComponent();
	}
	public AddToShoppingCartPopupPage(ProductDetailViewModel viewModel) : this()
	{
		BindingContext = viewModel;
	}

    private async void ShowCart_Clicked(object sender, EventArgs e)
    {
        // The popup is dismissed before the cart command runs, and the command is skipped when no
        // view model is set.
        await Shell.Current.Navigation.PopModalAsync();
        CurrentViewModel?.ShowCartCommand.Execute(null);
    }

    private async void Continue_Shopping_Clicked(object sender, EventArgs e)
    {
        await Shell.Current.Navigation.PopModalAsync();
    }

    /// <summary>
    /// Returning true consumes the back press, so only the two buttons close the popup.
    /// </summary>
    protected override bool OnBackButtonPressed()
    {
        //Disable Back Button
        return true;
    }
}
