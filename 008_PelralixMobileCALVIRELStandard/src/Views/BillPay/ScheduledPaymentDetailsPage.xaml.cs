/*
 * Shows the details of a scheduled bill payment by binding the page to the injected view model and
 * loading its data each time the page appears. While the page is visible, it listens for IsBusy
 * changes on the view model to show or hide the loading indicator. The handler is attached in
 * OnAppearing and detached in OnDisappearing, so these must stay paired.
 */
using System.ComponentModel;

using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.BillPay;
using Microsoft.Maui.Controls;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.BillPay
{
    public partial class ScheduledPaymentDetailsPage : BaseContentPage
    {
        private readonly ScheduledPaymentDetailsViewModel _currentViewModel;

        public ScheduledPaymentDetailsPage(ScheduledPaymentDetailsViewModel viewModel)
        {
            InitializeComponent();
            _currentViewModel = viewModel;
            BindingContext = _currentViewModel;
        }

        /// <summary>
        /// Whatever values the caller passes are overwritten: the page's own Navigation is used,
        /// card and home are always shown, and the cart follows Settings.ShowCart.
        /// </summary>
        protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
        {
            navigation = Navigation;
            showCard = true;
            showHome = true;
            showCart = Settings.ShowCart;
            base.ConfigureNavigation(navigation, showHeadingImage, showBack, showCard, showHome, showCart);
        }

        protected void CurrentViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ScheduledPaymentDetailsViewModel.IsBusy))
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

        protected override void LogScreenEvent()
        {
            base.LogScreenEvent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Subscribing before FetchCommand runs lets the handler see the IsBusy change the
            // fetch raises.
            _currentViewModel.PropertyChanged += CurrentViewModel_PropertyChanged;
            _currentViewModel.FetchCommand.Execute(null);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Without this, each later appearance would add another handler.
            _currentViewModel.PropertyChanged -= CurrentViewModel_PropertyChanged;
        }
    }
}
