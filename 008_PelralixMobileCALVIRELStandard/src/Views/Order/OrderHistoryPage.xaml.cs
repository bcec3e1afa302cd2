/*
 * Runs the order history screen: on appearing it sizes the transaction list, subscribes to the
 * view model's property changes and starts a fetch, and on disappearing it unsubscribes. IsBusy
 * changes show or hide the loading indicator, and a tapped row goes to the details command.
 */
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;
using System.ComponentModel;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order;

public partial class OrderHistoryPage : BaseContentPage
{
    #region Properties
    private OrderHistoryViewModel _currentViewModel => BindingContext as OrderHistoryViewModel;
    #endregion

    public OrderHistoryPage()
    {
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        // Converts pixels to device-independent units, e.g. a 2400-pixel display at density 3
        // gives 800.
        TransactionListView.HeightRequest = DeviceDisplay.MainDisplayInfo.Height / DeviceDisplay.MainDisplayInfo.Density;

        // Subscribing before the fetch lets the busy state it raises show the loader.
        _currentViewModel.PropertyChanged += _currentViewModel_PropertyChanged;
        _currentViewModel.FetchCommand.Execute(null);
    }
    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        // Pairs with the subscription in OnAppearing so repeated visits don't stack handlers.
        _currentViewModel.PropertyChanged -= _currentViewModel_PropertyChanged;
    }
    protected void _currentViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(OrderHistoryViewModel.IsBusy))
        {
            if (_currentViewModel.IsBusy)
            {
                ShowLoading();
            }

            if (!_currentViewModel.IsBusy)
            {
                HideLoading();
            }
        }
    }

    private void ListView_ItemTapped(object sender, ItemTappedEventArgs e)
    {
        _currentViewModel.OrderDetailsCommand.Execute(e.Item);
    }
    protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
    {
        // Ignores the caller's arguments and always uses this page's own navigation and flags.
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
