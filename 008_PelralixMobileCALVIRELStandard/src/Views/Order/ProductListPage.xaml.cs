/*
 * Ties a product list page to its view model: on appearing it subscribes to property changes and
 * runs the fetch command, and on disappearing it unsubscribes, so the two must stay paired. A busy
 * flag toggles the loading overlay. Scrolling decides whether another page is needed, and picking
 * a product passes it to the details command.
 */
using System.ComponentModel;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order;

public partial class ProductListPage : BaseContentPageNoScrollView
{
    private ViewModels.Order.ProductListViewModel CurrentViewModel { get => this.BindingContext as ViewModels.Order.ProductListViewModel; }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        if (CurrentViewModel != null)
        {
            // Subscribing before the fetch lets a busy change raised by the fetch show the
            // overlay.
            CurrentViewModel.PropertyChanged += CurrentViewModel_PropertyChanged;
            CurrentViewModel.FetchCommand.Execute(null);
        }

        //Clear SelectedItem on return, so item can be selected again after coming back from product details page
        ProductScrollView.SelectedItem = null;

        if (OperatingSystem.IsAndroid())
        {
            // Stays hidden until the view model reports a SearchPlaceholder change.
            SearchEntry.PlaceholderColor = Colors.Transparent;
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

    private void CurrentViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(CurrentViewModel.IsBusy):
                if (CurrentViewModel?.IsBusy == true)
                {
                    ShowLoading();
                }
                else
                {
                    HideLoading();
                }
                break;
            case nameof(CurrentViewModel.SearchPlaceholder):
                if (OperatingSystem.IsAndroid())
                {
                    SearchEntry.PlaceholderColor = (Color)Application.Current?.Resources["DefaultTextColor"] ?? Colors.Gray;
                }
                break;
        }
    }

    protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false,
       bool showCard = false, bool showHome = false, bool showCart = false)
    {
        // Card and home are always shown whatever the caller passed, and the cart follows
        // settings.
        showCard = true;
        showHome = true;
        showCart = Services.Settings.ShowCart;

        base.ConfigureNavigation(navigation, showHeadingImage, showBack, showCard, showHome, showCart);
    }

    protected override void LogScreenEvent()
    {
        base.LogScreenEvent();
    }

    void ProductScrollView_OnScrolled(object sender, ItemsViewScrolledEventArgs e)
    {
        if (CurrentViewModel != null)
        {
            // With IndexOfLastItem 19, a last visible index of 19 or more sets paging on, and
            // scrolling back above it sets it off.
            CurrentViewModel.IsPagingNeeded = CurrentViewModel.IndexOfLastItem <= e.LastVisibleItemIndex;
        }
    }

    void ProductScrollView_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        var currentSelection = e.CurrentSelection?.FirstOrDefault();
        // Skips the cleared selection set on appearing and any non-product item.
        if (currentSelection is not Models.Order.OrderProduct product)
            return;

        CurrentViewModel?.ItemDetailsCommand?.Execute(product);
    }
}
