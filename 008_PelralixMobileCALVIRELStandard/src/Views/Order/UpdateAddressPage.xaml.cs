/*
 * Code-behind for the order address-editing page: it hands its navigation, the shipping details
 * and a completion callback to the view model, refetches data whenever the page appears or
 * connectivity returns, shows or hides a loading overlay to match the view model's busy state, and
 * reformats the phone number when the page appears and when its field loses focus.
 */
using System.ComponentModel;
using CommunityToolkit.Maui.Extensions;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;
using Pelralix.Mobile.CALVIREL.Standard.Views.Cart;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order;

public partial class UpdateAddressPage : BaseContentPage
{
    /// <summary>
    /// Yields null when the binding context is not an UpdateAddressViewModel, which every member
    /// here assumes it is.
    /// </summary>
    UpdateAddressViewModel CurrentViewModel => this.BindingContext as UpdateAddressViewModel;

    public UpdateAddressPage()
    {
        InitializeComponent();
        CurrentViewModel.Navigation = Navigation;
    }

    public UpdateAddressPage(ShippingVerificationModel shippingInfo, Action<CheckoutModel> completionAction)
        : this()
    {
        CurrentViewModel.SetModel(shippingInfo);
        CurrentViewModel.StoreOriginalAddress(shippingInfo);
        CurrentViewModel.CompletionAction = completionAction;
    }

    // Lifecycle Events
    protected override void OnAppearing()
    {
        base.OnAppearing();
        CurrentViewModel.FetchCommand.Execute(null);
        // Subscribed here and removed in OnDisappearing, so the handler is attached only while the
        // page is visible and is not added twice.
        CurrentViewModel.PropertyChanged += CurrentViewModel_PropertyChanged;

        //Format the phone number
        if (!string.IsNullOrWhiteSpace(CurrentViewModel.Phone.Value))
        {
            CurrentViewModel.Phone.Value = CurrentViewModel.FormatPhone(CurrentViewModel.Phone.Value);
        }
    }

    void CurrentViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(UpdateAddressViewModel.IsBusy))
        {
            if (CurrentViewModel.IsBusy) ShowLoading();
            if (!CurrentViewModel.IsBusy) HideLoading();
        }

        // Refetches only when the connection becomes available, not when it drops.
        if (e.PropertyName == nameof(UpdateAddressViewModel.IsConnected) && CurrentViewModel.IsConnected)
        {
            CurrentViewModel.FetchCommand.Execute(null);
        }
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        CurrentViewModel.PropertyChanged -= CurrentViewModel_PropertyChanged;
    }

    protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
    {
        // Whatever the caller passes for navigation, card, home and cart is replaced; only
        // showHeadingImage and showBack pass through.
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

    /// <summary>
    /// Reformats whatever is in the field when it loses focus, including empty text.
    /// </summary>
    private void PhoneNumberField_Unfocused(object sender, FocusEventArgs e)
    {
        if (sender is not Entry entry)
            return;

        string text = entry.Text;
        entry.Text = CurrentViewModel.FormatPhone(text);
    }
}
