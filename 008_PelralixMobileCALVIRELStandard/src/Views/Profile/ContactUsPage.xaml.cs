/*
 * A MAUI page that asks its view model to fetch data each time it appears and forces its own
 * navigation bar options before passing them to the base page.
 */
using Microsoft.Maui.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Profile;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Profile;

public partial class ContactUsPage : BaseContentPage
{
    private ContactUsViewModel CurrentViewModel => BindingContext as ContactUsViewModel;

    public ContactUsPage()
    {
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // This runs on every appearance, so returning to the page fetches again; the binding
        // context must be a ContactUsViewModel by then.
        CurrentViewModel.FetchCommand.Execute(null);
    }

    protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = true, bool showHome = true, bool showCart = true)
    {
        // The caller's navigation, card, home and cart values are overwritten, and cart visibility
        // follows Settings.ShowCart; only showHeadingImage and showBack pass through.
        navigation = Navigation;
        showCard = true;
        showHome = true;
        showCart = Settings.ShowCart;

        base.ConfigureNavigation(navigation, showHeadingImage, showBack, showCard, showHome, showCart);
    }

    protected override void LogScreenEvent()
    {
        base.LogScreenEvent();
    }
}
