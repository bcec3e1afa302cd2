namespace Pelralix.Mobile.CALVIREL.Standard.Services;

/// <summary>
/// Shows popups over the current page, as modal pages of the app's window, and keeps the ones it
/// opened in PopupStack (the top one last).
/// </summary>
public class PopupNavigationService
{
    public static PopupNavigationService Instance { get; } = new();

    readonly List<Page> _popupStack = new();

    public IReadOnlyList<Page> PopupStack => _popupStack;

    static INavigation Navigation => Application.Current?.Windows.FirstOrDefault()?.Navigation;

    public async Task PushAsync(Page page, bool animate = true)
    {
        _popupStack.Add(page);
        await Navigation.PushModalAsync(page, animate);
    }

    /// <summary>
    /// Closes the top popup; with none open it does nothing.
    /// </summary>
    public async Task PopAsync(bool animate = true)
    {
        if (_popupStack.Count == 0) return;

        var page = _popupStack[^1];
        _popupStack.RemoveAt(_popupStack.Count - 1);
        if (Navigation?.ModalStack.LastOrDefault() == page)
        {
            await Navigation.PopModalAsync(animate);
        }
    }

    public async Task PopAllAsync(bool animate = true)
    {
        while (_popupStack.Count > 0)
        {
            await PopAsync(animate);
        }
    }
}
