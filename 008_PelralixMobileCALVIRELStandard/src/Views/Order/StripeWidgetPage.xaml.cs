/*
 * Shows a payment widget page created for an amount, transaction id and banner id, and reports
 * back through the CcgPaymentCompleted delegate. The page binds to itself, fixes its header
 * buttons, and toggles a loading overlay when its IsBusy property changes. When the page
 * disappears it invokes CcgPaymentCompleted with whatever _sessionIdResponse holds at that moment
 * and detaches the IsBusy watcher.
 */
using System.Web;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Helpers.Utilities;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Timer = System.Timers.Timer;


namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order;

public class CcgEventArgs : EventArgs
{
    public SessionIdResponse Response { get; set; }
}


public partial class StripeWidgetPage : BaseContentPage
{
    private readonly decimal _amount;
    private readonly string _transactionId;
    private readonly long _bannerId;
    private SessionIdResponse _sessionIdResponse;
    private EventHandler<CcgEventArgs> _ccgPaymentCompleted;
    public EventHandler<CcgEventArgs> CcgPaymentCompleted {
        get => _ccgPaymentCompleted;
        set {
            // Assigning the same delegate again is ignored and raises no property-change
            // notification; a different delegate replaces the old one rather than combining with
            // it.
            if (object.Equals(_ccgPaymentCompleted, value)) return;
            _ccgPaymentCompleted = value;
            OnPropertyChanged();
        }
    }
    
    public StripeWidgetPage(decimal amount, string transactionId, long bannerId)
    {
        InitializeComponent();
        // XAML bindings on this page resolve against the page's own properties.
        BindingContext = this;
        _amount = amount;
        _transactionId = transactionId;
        _bannerId = bannerId;
    }
    
    protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
    {
        navigation = Navigation;
        showCard = true;
        showHome = true;
        // Card and home buttons are always shown; the cart button follows the Settings.ShowCart
        // flag.
        showCart = Settings.ShowCart;
        base.ConfigureNavigation(navigation, showHeadingImage, showBack, showCard, showHome, showCart);
    }

    protected override void LogScreenEvent()
    {
        base.LogScreenEvent();
    }
    
    private void CurrentViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Only IsBusy changes matter, and the page's own IsBusy is read rather than the sender's.
        if (e.PropertyName == "IsBusy")
        {
            if (IsBusy)
            {
                ShowLoading();
            }
            else
            {
                HideLoading();
            }
        }
    }
    
    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // This runs on every disappearance, not only after a payment, so handlers must allow
        // Response to be null.
        CcgPaymentCompleted?.Invoke(this, new CcgEventArgs() { Response = _sessionIdResponse });
        // Removing a handler that was never added has no effect.
        PropertyChanged-=CurrentViewModel_PropertyChanged;
    }
}
