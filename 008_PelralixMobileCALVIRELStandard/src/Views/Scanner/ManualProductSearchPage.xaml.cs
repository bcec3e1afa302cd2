/*
 * Drives a manual product code entry screen whose logic lives in a ManualProductSearchViewModel
 * taken from BindingContext. The header is retitled and its focus image hidden, and cart
 * visibility comes from settings. Each time the page appears, it subscribes to the view model's
 * property changes and runs its fetch command. It unsubscribes when it disappears.
 */
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Scanner;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Scanner;

public partial class ManualProductSearchPage : BaseContentPage
{
    private ManualProductSearchViewModel CurrentViewModel { get => BindingContext as ManualProductSearchViewModel; }
    public ManualProductSearchPage()
    {
        InitializeComponent();
    }

    public ManualProductSearchPage(string title)
        : this()
    {
        // The title is applied only if InitializeComponent has already set a
        // ManualProductSearchViewModel as BindingContext; otherwise it is silently dropped.
        if (CurrentViewModel != null)
        {
            CurrentViewModel.PromotionName = title;
        }
    }

    private void CurrentViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
    }

    protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
    {
        var titleView = NavigationPage.GetTitleView(this);
        if ((titleView?.BindingContext) is CustomNavViewModel customNavViewModel)
        {
            customNavViewModel.Title = AppResources.Scanner_Enter_Code_Manually;
            customNavViewModel.ShowFocusImage = false;
        }

        // Whatever showCart the caller passes is overwritten here, so the cart button always
        // follows Settings.ShowCart.
        showCart = Settings.ShowCart;
        base.ConfigureNavigation(navigation, showHeadingImage, showBack, showCard, showHome, showCart);
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        if (CurrentViewModel != null)
        {
            // Pairing this with the removal in OnDisappearing keeps repeated appear/disappear
            // cycles from stacking handlers.
            CurrentViewModel.PropertyChanged += CurrentViewModel_PropertyChanged;

            CurrentViewModel.FetchCommand.Execute(null);
        }
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        if (CurrentViewModel != null)
        {
            CurrentViewModel.PropertyChanged -= CurrentViewModel_PropertyChanged;
        }
    }

    protected override void LogScreenEvent()
    {
        base.LogScreenEvent();
    }
}
