/*
 * Shows an FAQ page that subscribes to its view model's property changes and runs its fetch
 * command each time it appears, then unsubscribes when it disappears. While subscribed, changes to
 * IsBusy show or hide the loading indicator. The navigation header always shows card and home
 * buttons and takes cart visibility from settings.
 */
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Profile;
using System.ComponentModel;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Profile;

public partial class FaqPage : BaseContentPage
{
	private FAQViewModel CurrentViewModel { get { return BindingContext as FAQViewModel; } }
	public FaqPage()
	{
		InitializeComponent();
	}

    protected override void OnAppearing()
    {
        base.OnAppearing();

        // Paired with the removal in OnDisappearing, so repeated appearances never stack handlers.
        CurrentViewModel.PropertyChanged += CurrentViewModel_PropertyChanged;
        CurrentViewModel.FetchCommand.Execute(null);
    }

    private void CurrentViewModel_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Other property changes are ignored.
        if(e.PropertyName == "IsBusy")
        {
            if (CurrentViewModel.IsBusy) ShowLoading();
            else HideLoading();
        }
    }

    protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
    {
        // Caller values for card and home are overridden; heading image and back pass through
        // unchanged.
        showCard = true;
        showHome = true;
        showCart = Services.Settings.ShowCart;
        base.ConfigureNavigation(navigation, showHeadingImage, showBack, showCard, showHome, showCart);
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        CurrentViewModel.PropertyChanged -= CurrentViewModel_PropertyChanged;
    }

    protected override void LogScreenEvent()
    {
        base.LogScreenEvent();
    }
}
