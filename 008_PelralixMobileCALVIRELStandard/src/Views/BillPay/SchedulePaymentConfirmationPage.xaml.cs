/*
 * Shows a bill-payment confirmation screen bound to the view model given to the constructor. Each
 * time the page appears, it subscribes to the view model's property changes and runs its fetch
 * command. Disappearing removes that subscription. While the view model is busy, the loading
 * overlay is shown, and Cancel pops the Shell navigation stack.
 */
using System.ComponentModel;
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.BillPay;
using Microsoft.Maui.Controls.Shapes;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.BillPay;

public partial class SchedulePaymentConfirmationPage : BaseContentPage
{
    private SchedulePaymentConfirmationViewModel? CurrentViewModel => BindingContext as SchedulePaymentConfirmationViewModel;

    public SchedulePaymentConfirmationPage(SchedulePaymentConfirmationViewModel viewModel)
    {
        InitializeComponent();

        BindingContext = viewModel;
    }
    
    /// <summary>
    /// Ignores the passed navigation and cart flag, using the page's own Navigation and the cart
    /// setting instead, and always turns on the card and home buttons.
    /// </summary>
    protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
    {
        navigation = Navigation;
        showCart = Settings.ShowCart;

        base.ConfigureNavigation(navigation, showHeadingImage, showBack, true, true, showCart);
    }

    private void CurrentViewModel_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(SchedulePaymentConfirmationViewModel.IsBusy):
                // If the binding context is null, neither pattern matches, so the overlay is left
                // as it is.
                if (CurrentViewModel is { IsBusy: true })
                {
                    ShowLoading();
                }

                if (CurrentViewModel is { IsBusy: false })
                {
                    HideLoading();
                }

                break;
        }
    }

    protected override void LogScreenEvent()
    {
        base.LogScreenEvent();
    }
    protected override void OnAppearing()
    {
        base.OnAppearing();

        if (CurrentViewModel == null) return;

        // Subscribing before the fetch runs lets busy changes raised by that fetch reach the
        // overlay.
        CurrentViewModel.PropertyChanged += CurrentViewModel_PropertyChanged;
        CurrentViewModel.FetchCommand.Execute(null);
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        
        if (CurrentViewModel != null)
        {
            // Without this removal, each time the page reappeared it would add another handler.
            CurrentViewModel.PropertyChanged -= CurrentViewModel_PropertyChanged;
        }
    }

    async void Cancel_Clicked(object sender, System.EventArgs e)
    {
        await Shell.Current.Navigation.PopAsync();
    }
}
