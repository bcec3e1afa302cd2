/*
 * Shows card details and keeps a loading overlay in step with the view model's busy state. The
 * page subscribes to the view model's property changes and runs its fetch command each time it
 * appears, unless the app has just re-authenticated. It unsubscribes when it disappears.
 * Navigation buttons depend on whether the user is authenticated, how many cards they have, and
 * the cart setting.
 */
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Cards;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Cards;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class CardDetailPageEnhanced : BaseContentPage
{
    /// <summary>
    /// Reads BindingContext on every access and yields null when the context is not this view model
    /// type.
    /// </summary>
    CardDetailViewModelEnhanced currentViewModelEnhanced => BindingContext as CardDetailViewModelEnhanced;

    public CardDetailPageEnhanced()
    {
        InitializeComponent();
    }

    void CurrentViewModelEnhancedPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Interrogate the IsBusy property to determine the state of our UI elements
        switch (e.PropertyName)
        {
            case "IsBusy":

                // A null view model fails this property pattern, so the overlay is hidden.
                if (this.currentViewModelEnhanced is
                {
                    IsBusy : true
                })
                {
                    this.ShowLoading();
                }
                else
                {
                    this.HideLoading();
                }

                break;
        }
    }

    protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false,
        bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
    {
        // Replaces the incoming back, card, home and cart values, and only showHeadingImage passes
        // through unchanged.
        showBack = true;
        showCard = AppData.CardCount > 1 && AppData.IsAuthenticated;
        showHome = AppData.IsAuthenticated;
        showCart = Settings.ShowCart && AppData.IsAuthenticated;

        base.ConfigureNavigation(navigation, showHeadingImage, showBack, showCard, showHome, showCart);
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        // Skips subscribing and fetching right after re-authentication. OnDisappearing clears the
        // flag, so the next appearance fetches again.
        if (AppData.IsReAuthenticated)
        {
            return;
        }

        // Have to reset our busy indicator
        this.currentViewModelEnhanced.PropertyChanged += this.CurrentViewModelEnhancedPropertyChanged;

        this.currentViewModelEnhanced?.FetchCommand.Execute(null);
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        AppData.IsReAuthenticated = false;

        // Have to reset our busy indicator
        if (this.currentViewModelEnhanced != null)
        {
            // Matches the subscription in OnAppearing so handlers do not pile up across
            // appearances.
            this.currentViewModelEnhanced.PropertyChanged -= this.CurrentViewModelEnhancedPropertyChanged;
        }
    }

    /// <summary>
    /// Does nothing if either the view model or its command is null.
    /// </summary>
    protected void Entry_Completed(object sender, EventArgs args)
    {
        // This event occurs when the softkeyboard if finished
        this.currentViewModelEnhanced?.CanContinueCommand?.Execute(null);
    }

    /// <summary>
    /// Adds nothing to the base behavior.
    /// </summary>
    protected override void LogScreenEvent()
    {
        base.LogScreenEvent();
    }
}
