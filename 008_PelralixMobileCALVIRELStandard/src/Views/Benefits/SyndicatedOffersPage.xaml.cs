/*
 * Displays a set of benefit offers passed in by the caller. The constructor hands them to the view
 * model taken from BindingContext and subscribes to its property changes. Each appearance runs the
 * fetch command, and every IsBusy change shows or hides the loading indicator. The navigation bar
 * can show only the cart button, controlled by a setting.
 */
using System.ComponentModel;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Controls;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;

public partial class SyndicatedOffersPage : BaseContentPage
{
    #region Private properties
    /// <summary>
    /// Yields null when BindingContext is not a SyndicatedOffersViewModel, so every use assumes the
    /// page's markup supplied that view model.
    /// </summary>
    private SyndicatedOffersViewModel CurrentViewModel => BindingContext as SyndicatedOffersViewModel;
    #endregion

    #region Constructor

    public SyndicatedOffersPage(IEnumerable<HsBenefit> offers)
    {
        InitializeComponent();
        // Runs after InitializeComponent so the view model is in place.
        CurrentViewModel.SetBenefits(offers);
        CurrentViewModel.PropertyChanged += CurrentViewModel_PropertyChanged;
    }
    #endregion

    #region Override methods
    protected override void OnAppearing()
    {
        base.OnAppearing();
        CurrentViewModel.FetchCommand.Execute(null);
    }

    protected override void ConfigureNavigation(INavigation navigation,
        bool showHeadingImage = false,
        bool showBack = false,
        bool showCard = false,
        bool showHome = false,
        bool showCart = false)
    {
        // The caller's flags are overridden: only the cart can show, from settings, using the
        // page's own Navigation.
        showCart = Services.Settings.ShowCart;
        base.ConfigureNavigation(Navigation, false, false, false, false, showCart);
    }
    #endregion

    #region UI Events

    protected void CurrentViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Only IsBusy changes matter here; other properties are ignored.
        if(e.PropertyName == nameof(SyndicatedOffersViewModel.IsBusy))
        {
            if(CurrentViewModel.IsBusy) ShowLoading();
            if(!CurrentViewModel.IsBusy) HideLoading();
        }
    }
    #endregion

}
