/*
 * Checkout screen that creates its own view model, loads checkout data when shown and turns the
 * model's busy state into a loading overlay. The handler attached in OnAppearing is removed in
 * OnDisappearing, so property changes drive the page only while it is visible.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;
using System.ComponentModel;


namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order;
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class CheckOutPage : BaseContentPage
{
    private CheckOutViewModel CurrentViewModel => BindingContext as CheckOutViewModel;
	public CheckOutPage()
	{
		InitializeComponent();
		// Each page instance gets a fresh view model, and CurrentViewModel works only while
		// BindingContext stays a CheckOutViewModel.
		BindingContext = new CheckOutViewModel();
		BindableLayout.SetItemTemplate(PromotionsLayout, new DataTemplate(CreatePromotionBalanceView));
    }

  
    /// <summary>
    /// The caller's navigation, card, home and cart values are overwritten; only showHeadingImage
    /// and showBack pass through.
    /// </summary>
    protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
    {
            navigation = Navigation;
  
            showCard = true;

            showHome = true;

            showCart = false;

        base.ConfigureNavigation(navigation, showHeadingImage, showBack, showCard, showHome, showCart);

    }
    protected override void OnAppearing()
    {
        base.OnAppearing();
        CurrentViewModel.PropertyChanged += CurrentViewModel_PropertyChanged;
        // When the address was updated or a remaining balance is being paid, the page keeps its
        // current data instead of refetching.
        if (!CurrentViewModel.IsAddressUpdated && !CurrentViewModel.PayingRemaining)
        {
            CurrentViewModel.FetchCommand.Execute(null);
        }

    }

    private void CurrentViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(CurrentViewModel.IsBusy):
                if(CurrentViewModel?.IsBusy is true)
                {
                    ShowLoading();
                }
                if (CurrentViewModel?.IsBusy is false)
                {
                    HideLoading();
                }
                break;
            // A restored connection triggers a new fetch.
            case nameof(CurrentViewModel.IsConnected):
                if (CurrentViewModel.IsConnected)
                {
                    CurrentViewModel.FetchCommand.Execute(null);
                }
                break;
        }
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // Without this, each appearance would add another handler and every change would fire
        // repeatedly.
        CurrentViewModel.PropertyChanged -= CurrentViewModel_PropertyChanged;
    }

    protected override void LogScreenEvent()
    {
        base.LogScreenEvent();
    }
}
