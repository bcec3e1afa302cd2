/*
 * Shows the benefit page: each time it appears it asks the bound view model to fetch data. It also
 * sets the header so card and home are always shown and the cart follows settings.
 */
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;

public partial class MyBenefitPage : BaseContentPage
{
	#region Variables
	MyBenefitViewModel CurrentViewModel => BindingContext as MyBenefitViewModel;
	#endregion
	#region Constructors
	public MyBenefitPage()
	{
		InitializeComponent();
	}
	#endregion
	#region Methods
	protected override void OnAppearing()
	{
		base.OnAppearing();
		// This runs on every appearance, including a return from another page, so data is fetched
		// again each time. BindingContext must already be a MyBenefitViewModel.
		CurrentViewModel.FetchCommand.Execute(null);
	}
	protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = true, bool showHome = true, bool showCart = true)
	{
		// The incoming navigation, card, home and cart arguments are overwritten here, while
		// heading image and back pass through unchanged.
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
	#endregion
}
