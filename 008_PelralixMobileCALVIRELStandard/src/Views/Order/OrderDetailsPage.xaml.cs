/*
 * Displays the details of one order. The constructor passes the order number to the view model
 * that the XAML sets as binding context, and the page asks it to fetch each time it appears. The
 * view model's busy flag drives the loading indicator.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OrderDetailsPage : BaseContentPage
    {
        /// <summary>
        /// Re-read from BindingContext on every access, so it is null unless the XAML sets an
        /// OrderDetailViewModel, and the constructor would then throw.
        /// </summary>
        private OrderDetailViewModel _currentViewModel => BindingContext as OrderDetailViewModel;

        public OrderDetailsPage(long orderNumber)
        {
            InitializeComponent();
            // Subscribing before setting OrderId lets any notification raised by that assignment
            // reach the handler.
            _currentViewModel.PropertyChanged += CurrentViewModel_PropertyChanged;
            _currentViewModel.OrderId = orderNumber;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            _currentViewModel.FetchCommand.Execute(null);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            _currentViewModel.PropertyChanged -= CurrentViewModel_PropertyChanged;
        }

        protected override void LogScreenEvent()
        {
            base.LogScreenEvent();
        }

        private void CurrentViewModel_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only IsBusy matters here: true shows the loader, false hides it.
            if (e.PropertyName == "IsBusy")
            {
                if (_currentViewModel.IsBusy)
                {
                    ShowLoading();
                    return;
                }

                HideLoading();
            }
        }

        protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
        {
            // The caller's flag values are overwritten, so this page's bar is the same whatever is
            // passed.
            showBack = false;
            // A card count of 2 shows the card control, and a count of 1 hides it.
            showCard = AppData.CardCount > 1;
            showHome = true;
            showCart = Settings.ShowCart;
            base.ConfigureNavigation(navigation, showHeadingImage, showBack, showCard, showHome, showCart);
        }
    }
}
