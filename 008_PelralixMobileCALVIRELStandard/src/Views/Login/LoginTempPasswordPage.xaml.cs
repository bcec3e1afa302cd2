/*
 * Page code-behind that forwards page events to its view model's commands and forces a back button
 * into the navigation setup.
 */
using System.Diagnostics.CodeAnalysis;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Login;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Login;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class LoginTempPasswordPage : BaseContentPage
{
	/// <summary>
	/// Null when the binding context is unset or of another type; the null-conditional calls below
	/// then do nothing.
	/// </summary>
	private LoginTempPasswordViewModel? CurrentViewModel => BindingContext as LoginTempPasswordViewModel;

	public LoginTempPasswordPage()
	{
		InitializeComponent();
	}

	protected override void OnAppearing()
	{
		base.OnAppearing();

		// Runs on every appearance, including returns from other pages.
		CurrentViewModel?.FetchCommand.Execute(null);
	}

	[SuppressMessage("Performance", "CA1822:Mark members as static", Justification = "Event Handler")]
	void Entry_Completed(object sender, EventArgs args)
	{
		CurrentViewModel?.CanContinueCommand?.Execute(null);
	}

	[SuppressMessage("Performance", "CA1822:Mark members as static", Justification = "Override")]
	protected override void LogScreenEvent()
	{
		base.LogScreenEvent();
	}

	[SuppressMessage("Performance", "CA1822:Mark members as static", Justification = "Override")]
	protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
	{
		// Overrides the caller's value, so this page always shows back navigation.
		showBack = true;
		base.ConfigureNavigation(navigation, showHeadingImage, showBack, showCard, showHome, showCart);
	}
}
