namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels;

public partial class BaseViewModel<T>
{
    /// <summary>
    /// Makes the shell the window's page, so that Shell.Current can navigate.
    /// </summary>
    public Task EnsureAppShellAsync() => MainThread.InvokeOnMainThreadAsync(() =>
    {
        var window = Application.Current?.Windows.FirstOrDefault();
        if (window != null && window.Page is not AppShell)
            window.Page = new AppShell();
    });
}
