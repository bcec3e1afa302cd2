using System.Web;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Login;
using Pelralix.Mobile.CALVIREL.Standard.Views.Popups;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.WebWrapper;

/// <summary>
/// Signs a returning member in again on the sign-in web page, over the page that asked. The page's
/// redirect carries the new refresh token: a legacy one logs in at once, an HS ID one goes by the
/// member's accounts. The outcome goes to the given action, the view model's PostLoginAction.
/// </summary>
public partial class SecondaryLoginPage : BaseAuthenticationPopUpPage
{
	SecondaryLoginViewModel ViewModel => BindingContext as SecondaryLoginViewModel;

	public SecondaryLoginPage() : this(null)
	{
	}

	public SecondaryLoginPage(Action<bool> postLoginAction)
	{
		InitializeComponent();
		CurrentViewModel = ViewModel;
		ViewModel.PostLoginAction = postLoginAction;
	}

	protected override async void OnAppearing()
	{
		base.OnAppearing();
		ViewModel.FetchCommand.Execute(null);
		AuthWebView.Navigating += AuthWebViewOnNavigating;
		AuthWebView.Source = AppData.ShouldCleanSession ? await GetLogoutUrl() : GetLoginUrl();
	}

	protected override void OnDisappearing()
	{
		base.OnDisappearing();
		AuthWebView.Navigating -= AuthWebViewOnNavigating;
	}

	async void AuthWebViewOnNavigating(object sender, WebNavigatingEventArgs e)
	{
		if (e.Url?.Contains(MultipleAccountsUrl) == true)
		{
			e.Cancel = true;
			await HandleMultipleAccountsUrl(e.Url);
		}
		else if (e.Url?.Contains(MobileLaunchUrl) == true)
		{
			// The refresh token is the redirect's first query value.
			e.Cancel = true;
			var refreshToken = HttpUtility.ParseQueryString(new Uri(e.Url).Query).Get(0);
			if (string.IsNullOrWhiteSpace(refreshToken))
				return;

			await SecureSettings.SetRefreshTokenAsync(refreshToken);
			ViewModel.PreferLegacyExperience = true;
			ViewModel.LoginCommand.Execute(true);
		}
	}
}
