// Stand-in for the Controls.UserDialogs.Maui package (see README): alerts, confirms and action
// sheets are shown on the app's current page with MAUI's own dialogs, and their answers returned;
// the loading indicator is the current page's busy indicator.
namespace Controls.UserDialogs.Maui;

public class UserDialogs
{
    const string DefaultOkText = "OK";
    const string DefaultCancelText = "Cancel";

    Page _loadingPage;

    public static UserDialogs Instance { get; } = new();

    /// <summary>The top page of the app's window: the top modal page, or what its Shell or navigation page shows.</summary>
    static Page CurrentPage
    {
        get
        {
            var page = Application.Current?.Windows.FirstOrDefault()?.Page;
            page = page?.Navigation.ModalStack.LastOrDefault() ?? page;
            return page switch
            {
                Shell shell => shell.CurrentPage ?? shell,
                NavigationPage navigation => navigation.CurrentPage,
                _ => page,
            };
        }
    }

    public void Alert(string message, string title = null, string okText = null) => _ = AlertAsync(message, title, okText);

    public Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null)
        => CurrentPage?.DisplayAlertAsync(title, message, okText ?? DefaultOkText) ?? Task.CompletedTask;

    public Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null)
        => CurrentPage?.DisplayAlertAsync(title, message, okText ?? DefaultOkText, cancelText ?? DefaultCancelText) ?? Task.FromResult(false);

    /// <summary>MAUI's action sheet has a title only, so the message stands in for an empty title.</summary>
    public Task<string> ActionSheetAsync(string message, string title, string cancel, string destructive = null, string icon = null,
        bool useBottomSheet = true, CancellationToken? cancelToken = null, params string[] buttons)
        => CurrentPage?.DisplayActionSheetAsync(string.IsNullOrEmpty(title) ? message : title, cancel, destructive, buttons) ?? Task.FromResult(cancel);

    public void ShowLoading()
    {
        _loadingPage = CurrentPage;
        if (_loadingPage != null)
        {
            _loadingPage.IsBusy = true;
        }
    }

    public void HideHud()
    {
        if (_loadingPage != null)
        {
            _loadingPage.IsBusy = false;
            _loadingPage = null;
        }
    }
}
