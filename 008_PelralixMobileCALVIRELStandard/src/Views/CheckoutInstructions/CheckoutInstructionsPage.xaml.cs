/*
 * Page that asks its view model to fetch data each time it appears, and sets up navigation with
 * card and home buttons always shown and the cart button following a setting.
 */
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.CheckoutInstructions;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.CheckoutInstructions;

public partial class CheckoutInstructionsPage : BaseContentPage
{
    private CheckoutInstructionsViewModel CurrentViewModel => BindingContext as CheckoutInstructionsViewModel;

    public CheckoutInstructionsPage()
    {
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Fetch is skipped if the binding context is not a CheckoutInstructionsViewModel.
        CurrentViewModel?.FetchCommand.Execute(null);
    }

    protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
    {
        // Overwrites the caller's navigation, card, home and cart values; heading image and back
        // pass through unchanged.
        navigation = Navigation;
        showCard = true;
        showHome = true;
        showCart = Services.Settings.ShowCart;
        base.ConfigureNavigation(navigation, showHeadingImage, showBack, showCard, showHome, showCart);
    }
}
