// Stand-in for the Mopups package's popup navigation (see README): popups are pushed onto and
// popped off the modal stack of the app's window, so the current page is always the top popup.
using Mopups.Animations.Base;
using Mopups.Pages;

namespace Mopups.Services;

public class MopupService
{
    public static MopupService Instance { get; } = new();

    static INavigation Navigation => Application.Current?.Windows.FirstOrDefault()?.Page?.Navigation
        ?? throw new InvalidOperationException("There is no window to show a popup in.");

    public IReadOnlyList<PopupPage> PopupStack => Navigation.ModalStack.OfType<PopupPage>().ToList();

    public async Task PushAsync(PopupPage page, bool animate = true)
    {
        var animation = AnimationOf(page, animate);
        animation?.Preparing(page.Content, page);
        await Navigation.PushModalAsync(page, false);
        if (animation != null)
        {
            await animation.Appearing(page.Content, page);
        }
    }

    public Task PopAsync(bool animate = true)
        => RemovePageAsync(PopupStack.LastOrDefault() ?? throw new InvalidOperationException("No popup is shown."), animate);

    public async Task PopAllAsync(bool animate = true)
    {
        foreach (var page in PopupStack.Reverse())
        {
            await RemovePageAsync(page, animate);
        }
    }

    public async Task RemovePageAsync(PopupPage page, bool animate = true)
    {
        var animation = AnimationOf(page, animate);
        if (animation != null)
        {
            await animation.Disappearing(page.Content, page);
        }
        // MAUI takes modal pages off the top of the stack only.
        if (Navigation.ModalStack.LastOrDefault() == page)
        {
            await Navigation.PopModalAsync(false);
        }
        animation?.Disposing(page.Content, page);
    }

    // Animations move what the device draws, so they run only on a page that a device handles.
    static FadeBackgroundAnimation AnimationOf(PopupPage page, bool animate)
        => animate && page.Handler != null && page.Content != null ? page.Animation : null;
}
