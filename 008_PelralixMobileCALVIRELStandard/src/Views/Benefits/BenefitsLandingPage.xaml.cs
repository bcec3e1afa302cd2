/*
 * Shows the benefits screen and keeps it in step with its view model: busy changes toggle the
 * loading overlay, a non-null Model triggers a fetch, and appearing fetches when nothing is loaded
 * or a grab-offer event is pending. Disappearing clears the sections and HasData, so the next
 * appearance always fetches again.
 */
using Microsoft.Maui.ApplicationModel;
using System.ComponentModel;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Offers;
using System.Linq;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;

public partial class BenefitsLandingPage : BaseContentPage
{
    /// <summary>
    /// Yields null if BindingContext is not a BenefitsLandingViewModel.
    /// </summary>
    private BenefitsLandingViewModel CurrentViewModel => BindingContext as BenefitsLandingViewModel;

    public BenefitsLandingPage()
    {
        InitializeComponent();

        // Relies on InitializeComponent having set BindingContext from the XAML; otherwise this
        // dereference throws.
        CurrentViewModel.PropertyChanged += CurrentViewModel_PropertyChanged;
        CurrentViewModel.HasData = false;
    }

    protected override void ConfigureNavigation(INavigation navigation,
        bool showHeadingImage = false,
        bool showBack = false,
        bool showCard = false,
        bool showHome = false,
        bool showCart = false)
    {
        // Caller values are overridden: card and home always show, and cart follows
        // Settings.ShowCart.
        showCard = true;
        showHome = true;
        showCart = Settings.ShowCart;

        base.ConfigureNavigation(navigation, showHeadingImage, showBack, showCard, showHome, showCart);
    }

    private void CurrentViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (CurrentViewModel is null)
        {
            return;
        }

        switch (e.PropertyName)
        {
            case nameof(CurrentViewModel.IsBusy):
                var isBusy = CurrentViewModel.IsBusy;
                if (isBusy)
                {
                    ShowLoading();
                }
                else
                {
                    HideLoading();
                }
                break;

            // A newly assigned non-null Model starts a fetch; setting it to null does nothing.
            case nameof(CurrentViewModel.Model):
                if (CurrentViewModel.Model != null)
                {
                    CurrentViewModel.FetchCommand.Execute(null);
                }
                break;
        }
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        // fetch benefits if this is the first time loading or new provider/total benefits have been added by grab offer event
        if (!AppData.GrabOfferEvent && (CurrentViewModel.Sections.Any() || CurrentViewModel.HasData))
        {
            return;
        }

        // The flag is cleared before fetching, so one grab-offer event causes only one refetch.
        AppData.GrabOfferEvent = false;
        CurrentViewModel.FetchCommand.Execute(null);
    }

    protected override void OnDisappearing()
    {
        // Leaving the sections empty and HasData false makes the next OnAppearing pass its check
        // and fetch.
        CurrentViewModel.ResetSections();
        CurrentViewModel.HasData = false;
        base.OnDisappearing();
    }

    protected override void LogScreenEvent()
    {
        base.LogScreenEvent();
    }
}
