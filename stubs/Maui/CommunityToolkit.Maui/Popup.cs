// Stand-in for CommunityToolkit.Maui's Popup (see README). ShowPopupAsync pushes a modal page
// over the given page that holds the popup's content, sized and coloured by the popup, and ends
// when the popup is closed with its result. A tap beside the content (the page's backdrop) or the
// back button closes it unless CanBeDismissedByTappingOutsideOfPopup is false.
using CommunityToolkit.Maui.Core;

namespace CommunityToolkit.Maui.Views;

[ContentProperty(nameof(Content))]
public class Popup : Element
{
    public static readonly BindableProperty CanBeDismissedByTappingOutsideOfPopupProperty =
        BindableProperty.Create(nameof(CanBeDismissedByTappingOutsideOfPopup), typeof(bool), typeof(Popup), true);

    PopupHostPage _host;
    TaskCompletionSource<object> _closed;

    public View Content { get; set; }
    public Color Color { get; set; } = Colors.White;
    public Size Size { get; set; }
    public Microsoft.Maui.Primitives.LayoutAlignment VerticalOptions { get; set; } = Microsoft.Maui.Primitives.LayoutAlignment.Center;

    public bool CanBeDismissedByTappingOutsideOfPopup
    {
        get => (bool)GetValue(CanBeDismissedByTappingOutsideOfPopupProperty);
        set => SetValue(CanBeDismissedByTappingOutsideOfPopupProperty, value);
    }

    public event EventHandler Opened;
    public event EventHandler<PopupClosedEventArgs> Closed;

    public void Close(object result = null) => _ = CloseAsync(result);

    public Task CloseAsync(object result = null) => CloseAsync(result, false);

    internal async Task<object> ShowAsync(Page page)
    {
        _closed = new TaskCompletionSource<object>();
        _host = new PopupHostPage(this);
        await page.Navigation.PushModalAsync(_host, false);
        Opened?.Invoke(this, EventArgs.Empty);
        return await _closed.Task;
    }

    internal async Task CloseAsync(object result, bool tappedOutside)
    {
        var host = _host;
        if (host == null)
        {
            return;
        }
        _host = null;
        var navigation = host.Navigation;
        // MAUI takes modal pages off the top of the stack only.
        if (navigation.ModalStack.LastOrDefault() == host)
        {
            await navigation.PopModalAsync(false);
        }
        host.Release();
        Closed?.Invoke(this, new PopupClosedEventArgs(result, tappedOutside));
        _closed.TrySetResult(result);
    }

    sealed class PopupHostPage : ContentPage
    {
        readonly Popup _popup;
        readonly ContentView _body;

        public PopupHostPage(Popup popup)
        {
            _popup = popup;
            _body = new ContentView
            {
                Content = popup.Content,
                BackgroundColor = popup.Color,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = new LayoutOptions((LayoutAlignment)popup.VerticalOptions, false),
            };
            if (!popup.Size.IsZero)
            {
                _body.WidthRequest = popup.Size.Width;
                _body.HeightRequest = popup.Size.Height;
            }
            var backdrop = new Grid { _body };
            backdrop.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(Dismiss) });
            BindingContext = popup.BindingContext;
            BackgroundColor = Colors.Transparent;
            Content = backdrop;
        }

        // The content goes back to the popup, which may be shown again.
        public void Release() => _body.Content = null;

        protected override bool OnBackButtonPressed()
        {
            Dismiss();
            return true;
        }

        void Dismiss()
        {
            if (_popup.CanBeDismissedByTappingOutsideOfPopup)
            {
                _ = _popup.CloseAsync(null, true);
            }
        }
    }
}

public static class PopupExtensions
{
    public static Task<object> ShowPopupAsync(this Page page, Popup popup) => popup.ShowAsync(page);
}
