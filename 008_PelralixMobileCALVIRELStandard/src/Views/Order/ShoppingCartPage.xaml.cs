/*
 * Code-behind for the shopping cart page. It creates its own ShoppingCartViewModel and runs the
 * fetch command each time the page appears. While the page is visible, it listens to the view
 * model's property changes: IsBusy switches the loading indicator, and IsConnected becoming true
 * broadcasts the page through the default messenger. Navigation options are partly fixed here
 * rather than taken from the caller.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui.Graphics;
using Pelralix.Mobile.CALVIREL.Standard.Models.General;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order.Promotion;
using Pelralix.Mobile.CALVIREL.Standard.Resources;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Marketing;
using Pelralix.Mobile.CALVIREL.Standard.Views.Marketing;
using Pelralix.Mobile.CALVIREL.Standard.Views.PatronInformation;
using System.ComponentModel;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order;

public partial class ShoppingCartPage : BaseContentPage
{
    /// <summary>
    /// Null if BindingContext is later replaced by something other than a ShoppingCartViewModel,
    /// which is why each handler checks for null.
    /// </summary>
    private ShoppingCartViewModel CurrentViewModel => BindingContext as ShoppingCartViewModel;

    public ShoppingCartPage()
    {
        InitializeComponent();
        BindingContext = new ShoppingCartViewModel();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        if (CurrentViewModel is null)
            return;
        // Paired with the removal in OnDisappearing, so repeated appearances don't stack duplicate
        // handlers.
        CurrentViewModel.PropertyChanged += CurrentViewModel_PropertyChanged;
        // Runs on every appearance, not only the first.
        CurrentViewModel.FetchCommand.Execute(null);
    }

    private void CurrentViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(CurrentViewModel.IsBusy):
                // This check and the next one are complements, so exactly one of ShowLoading or
                // HideLoading runs; a null view model hides the indicator.
                if (CurrentViewModel is not null && CurrentViewModel.IsBusy)
                    ShowLoading();

                if (CurrentViewModel is null || !CurrentViewModel.IsBusy)
                    HideLoading();
                break;
            case nameof(CurrentViewModel.IsConnected):
                if (CurrentViewModel is not null && CurrentViewModel.IsConnected)
                    WeakReferenceMessenger.Default.Send(this, "ShoppingCart");
                break;
            default:
                break;
        }
    }

    protected override void ConfigureNavigation(
    INavigation navigation,
    bool showHeadingImage = false,
    bool showBack = false,
    bool showCard = false,
    bool showHome = false,
    bool showCart = false)
    {
        // The caller's showCart, showCard and showHome values are overridden; only
        // showHeadingImage and showBack pass through unchanged.
        showCart = false;
        showCard = true;
        showHome = true;
        base.ConfigureNavigation(navigation, showHeadingImage, showBack, showCard, showHome, showCart);
    }
    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        if (CurrentViewModel is not null)
            CurrentViewModel.PropertyChanged -= CurrentViewModel_PropertyChanged;
    }

    protected override void LogScreenEvent()
    {
        base.LogScreenEvent();
    }
}
