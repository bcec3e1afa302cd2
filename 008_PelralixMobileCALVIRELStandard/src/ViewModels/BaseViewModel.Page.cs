using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels;

/// <summary>
/// What a view model shows on its page: the title, whether its data has loaded, dialogs over the
/// page in front, and links opened outside the app.
/// </summary>
public partial class BaseViewModel<T>
{
    /// <summary>
    /// The key under which the member's landing data is cached is the user name followed by this.
    /// </summary>
    protected const string PromotionCacheSuffix = "_promotions";

    protected IAnalyticsService _analyticsService;

    string _title;

    public string Title
    {
        get => _title;
        set
        {
            if (_title == value) return;
            _title = value;
            OnPropertyChanged();
        }
    }

    bool _hasData;

    /// <summary>
    /// Whether the page's data has been loaded; cleared to have the next fetch load it again.
    /// </summary>
    public bool HasData
    {
        get => _hasData;
        set
        {
            if (_hasData == value) return;
            _hasData = value;
            OnPropertyChanged();
        }
    }

    public Task ShowGenericErrorAsync() => ShowAlertAsync(AppResources.Generic_Error_Message, AppResources.Error);

    /// <summary>
    /// Shows an alert with one button on the page in front.
    /// </summary>
    public Task DisplayAlertAsync(string title, string message, string cancel) =>
        PageInFront() is { } page ? MainThread.InvokeOnMainThreadAsync(() => page.DisplayAlertAsync(title, message, cancel)) : Task.CompletedTask;

    /// <summary>
    /// Asks on the page in front; true when accept is chosen.
    /// </summary>
    public Task<bool> ConfirmAsync(string title, string message, string accept, string cancel) =>
        PageInFront() is { } page ? MainThread.InvokeOnMainThreadAsync(() => page.DisplayAlertAsync(title, message, accept, cancel)) : Task.FromResult(false);

    /// <summary>
    /// Opens the address with the app that handles it, the browser for a web page.
    /// </summary>
    public Task OpenUrl(string url) => Launcher.Default.OpenAsync(url);

    static Page PageInFront() => Shell.Current ?? Application.Current?.Windows.FirstOrDefault()?.Page;
}
