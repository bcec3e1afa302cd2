/*
 * Login screen code-behind that hands view state and user input to the LoginViewModel held in
 * BindingContext. While the page is visible it listens to the view model's IsBusy changes to show
 * or hide the loading overlay, and it runs FetchCommand each time it appears. Entry, switch and
 * button events go straight to view-model commands.
 */
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Login;
using System.ComponentModel;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Login;

public partial class LoginPage : BaseContentPage
{
	LoginViewModel CurrentViewModel => BindingContext as LoginViewModel;

	public LoginPage()
	{
		InitializeComponent();

		// The cast in CurrentViewModel yields null unless BindingContext already holds a
		// LoginViewModel, so this line throws in that case.
		CurrentViewModel.Navigation = Navigation;
	}
	private void CurrentViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		if (e.PropertyName == "IsBusy")
		{
			var isBusy = CurrentViewModel.IsBusy;

			if (isBusy)
			{
				ShowLoading();
			}
			else
			{
				HideLoading();
			}
		}
	}

	protected async override void OnAppearing()
	{
		base.OnAppearing();

		// Subscribing here and unsubscribing in OnDisappearing keeps a single handler attached
		// only while the page is shown.
		CurrentViewModel.PropertyChanged += CurrentViewModel_PropertyChanged;
		CurrentViewModel.FetchCommand.Execute(null);
	}

	protected override void OnDisappearing()
	{
		base.OnDisappearing();

		CurrentViewModel.PropertyChanged -= CurrentViewModel_PropertyChanged;
		Title = string.Empty;

	}
	private void Switch_Toggled(System.Object sender, ToggledEventArgs e)
	{
		// Flips the current flag instead of reading e.Value, so it matches the switch only if both
		// start equal.
		CurrentViewModel.SaveUserName = !CurrentViewModel.SaveUserName;
	}

	protected void Entry_Completed(object sender, System.EventArgs args)
	{
		CurrentViewModel.CanContinueCommand?.Execute(null);
	}

	private void Entry_TextChanged(object sender, TextChangedEventArgs e)
	{
		CurrentViewModel.CanContinueCommand?.Execute(null);
	}

	protected override bool OnBackButtonPressed()
	{
		// Returning true consumes the hardware back press, so it cannot leave this page.
		return true;
	}

	protected override void LogScreenEvent()
	{
		base.LogScreenEvent();
	}

	void Button_Clicked(object sender, EventArgs e)
	{
		CurrentViewModel.LoginCommand.Execute(false);
	}

	protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
	{
		// The caller's navigation and flags are ignored: the page's own Navigation is used with
		// every option forced off.
		navigation = Navigation;
		base.ConfigureNavigation(navigation, showHeadingImage: false, showBack: false, showCard: false, showHome: false, showCart: false);
	}
}
