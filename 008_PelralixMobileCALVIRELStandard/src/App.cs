using System.Globalization;
using Pelralix.Mobile.CALVIREL.Standard.Resources.Styles;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Themes;
using Pelralix.Mobile.CALVIREL.Standard.Views.Login;

namespace Pelralix.Mobile.CALVIREL.Standard;

/// <summary>
/// The app: its shared styles with the default theme, the shell as its window's page, and the
/// language the user chose on the localization page (which asks for a restart to apply it).
/// Until the member has signed in, the login page shows over the shell's first page.
/// </summary>
public class App : Application
{
    public static App AppInstance { get; private set; }

    public App()
    {
        AppInstance = this;
        CultureInfo.CurrentUICulture = CultureInfo.DefaultThreadCurrentUICulture =
            new CultureInfo(Preferences.Get("LanguageCodePreference", "en-us"));

        Resources.MergedDictionaries.Add(new BaseStyle());
        Resources.MergedDictionaries.Add(new LightTheme());
    }

    protected override Window CreateWindow(IActivationState activationState)
    {
        var shell = new AppShell();
        // The pages opened from the login page go back to it by popping to the root (the shell's
        // first page), as after a temporary password is sent: signed out, the login page shows again.
        shell.Navigated += (_, e) =>
        {
            if (e.Source == ShellNavigationSource.PopToRoot && !AppData.IsAuthenticated)
                ShowLogin();
        };
        return new Window(shell);
    }

    protected override void OnStart()
    {
        base.OnStart();
        if (!AppData.IsAuthenticated)
        {
            ShowLogin();
        }
    }

    /// <summary>
    /// Shows the login page over the shell's first page, and no log-in page left there by an
    /// earlier sign-in (a flyout item's own pages stay its own); signing in goes on to the landing page.
    /// </summary>
    public async void ShowLogin()
    {
        if (Shell.Current is not { } shell)
            return;
        shell.CurrentItem = shell.Items[0];
        var earlier = shell.Navigation.NavigationStack.Skip(1).ToList();
        await shell.Navigation.PushAsync(new LoginPage());
        earlier.ForEach(shell.Navigation.RemovePage);
    }
}
