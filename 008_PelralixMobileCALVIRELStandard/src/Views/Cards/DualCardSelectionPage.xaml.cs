/*
 * Shows or hides a loading indicator as the bound view model's busy state changes, and starts a
 * fetch each time the page appears. The change handler is attached on appearing and removed on
 * disappearing, so it only runs while the page is shown. Navigation shows back and home, card
 * switching only for more than one card, and the cart per settings.
 */
using System.ComponentModel;
using Microsoft.Maui.Controls.Xaml;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Cards;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Cards;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class DualCardSelectionPage : BaseContentPage
{
    /// <summary>
    /// Null when the binding context is another type; then appearing neither subscribes nor
    /// fetches.
    /// </summary>
    DualCardSelectionViewModel? CurrentViewModel 
        => BindingContext as DualCardSelectionViewModel;

    public DualCardSelectionPage()
    {
        InitializeComponent();
    }

    void CurrentViewModelEnhancedPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(CurrentViewModel.IsBusy):
                // A missing view model counts as not busy and hides the loader.
                if (CurrentViewModel is { IsBusy: true })
                {
                    ShowLoading();
                }
                else
                {
                    HideLoading();
                }
                break;
        }
    }
    
    protected override void ConfigureNavigation(INavigation navigation,
        bool showHeadingImage = false,
        bool showBack = false,
        bool showCard = false,
        bool showHome = false,
        bool showCart = false)
    {
        // Caller-supplied flags are replaced here; only showHeadingImage passes through unchanged.
        showBack = true;
        showCard = AppData.CardCount > 1;
        showHome = true;
        showCart = Settings.ShowCart;

        base.ConfigureNavigation(navigation, showHeadingImage, showBack, showCard, showHome, showCart);
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        
        if (CurrentViewModel is not null)
        {
            // Subscribing before the fetch lets a busy change raised as the fetch starts show the
            // loader.
            CurrentViewModel.PropertyChanged += CurrentViewModelEnhancedPropertyChanged;
            CurrentViewModel?.FetchCommand.Execute(null);
        }
    }
    
    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        if (CurrentViewModel is not null)
        {
            CurrentViewModel.PropertyChanged -= CurrentViewModelEnhancedPropertyChanged;
        }
    }
    
    protected override void LogScreenEvent()
    {
        base.LogScreenEvent();
    }
}
