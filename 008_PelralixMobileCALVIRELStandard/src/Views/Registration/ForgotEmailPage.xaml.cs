/*
 * Shows the forgotten-username web flow in a WebView built from the configured login base URL, and
 * exits back to the app's root page once that flow heads for sign-in. While the page is visible it
 * logs WebView navigations and mirrors the view model's busy state as a loading indicator.
 * Handlers are attached in OnAppearing and detached in OnDisappearing, so the two must stay
 * paired.
 */
using System.ComponentModel;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Registration;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Registration;

public partial class ForgotEmailPage : BaseContentPage
{
    private const string SignInUrl = "Account/SignIn";

    private ForgotCredentialsViewModel? CurrentViewModel => BindingContext as ForgotCredentialsViewModel;

    public ForgotEmailPage()
	{
		InitializeComponent();

        // The URL is built once at construction, so later settings changes don't reach an existing
        // page.
        var baseUrl = $"{AppSettingsManager.Settings?.BaseLoginUrl}base/Account/ForgotUsername?IsMobile=true";

        WebView.Source = new Uri(baseUrl);
    }

	protected override void OnAppearing()
	{
		base.OnAppearing();

		// Without this view model no handlers are attached, so sign-in interception is inactive
		// too.
		if (CurrentViewModel is null)
		{
			return;
		}

		WebView.Navigating += AuthWebViewOnNavigating;
		WebView.Navigated += AuthWebViewOnNavigated;
		CurrentViewModel.PropertyChanged += CurrentViewModel_PropertyChanged;
        
        if (CurrentViewModel != null)
        {
            CurrentViewModel.Navigation = Navigation;
        }

        CurrentViewModel.FetchCommand.Execute(null);
    }
    void AuthWebViewOnNavigated(object sender, WebNavigatedEventArgs args)
    {
        Console.WriteLine($"Navigated {args.Url}");
    }
    void AuthWebViewOnNavigating(object sender, WebNavigatingEventArgs args)
    {
        Console.WriteLine($"Navigating {args.Url}");
        // This is a substring match, so the sign-in path appearing anywhere in the URL, query
        // string included, triggers it.
        if (args.Url?.Contains(SignInUrl) == true)
        {
            // Cancelling stops the WebView loading sign-in; the pop to root that follows is not
            // awaited.
            args.Cancel = true;
            var currentApp = Application.Current;
            currentApp?.MainPage?.Navigation.PopToRootAsync();
            return; 
        }

    }

	protected override void OnDisappearing()
	{
		base.OnDisappearing();

		WebView.Navigating -= AuthWebViewOnNavigating;
		WebView.Navigated -= AuthWebViewOnNavigated;

		if (CurrentViewModel is not null)
		{
			CurrentViewModel.PropertyChanged -= CurrentViewModel_PropertyChanged;
        }

        Title = string.Empty;
	}

	private void CurrentViewModel_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
		// Only IsBusy changes drive the loading indicator.
		if (e.PropertyName != nameof(CurrentViewModel.IsBusy))
		{
			return;
		}

		if (CurrentViewModel?.IsBusy == true)
		{
			ShowLoading();

			return;
		}

		HideLoading();
	}

	protected void Entry_Completed(object sender, EventArgs args)
	{
		CurrentViewModel?.CanContinueCommand?.Execute(null);
	}
    protected override void LogScreenEvent()
    {
        base.LogScreenEvent();

    }
}
