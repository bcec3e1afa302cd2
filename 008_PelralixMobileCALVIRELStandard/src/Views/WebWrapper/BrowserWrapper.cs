/*
 * Shows the given URL in a web view under a close button, on a white full-page popup. The button's
 * row is sized to the button, and the web view takes the rest. Pressing it pops the top modal
 * page, then calls onClosed if one was given.
 */
using Mopups.Pages;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.WebWrapper;

/// <summary>
/// Shows a web page over the app; closing it runs the given callback.
/// </summary>
public class BrowserWrapper : PopupPage
{
    public BrowserWrapper(string url, Action onClosed)
    {
        var closeButton = new Button { Text = AppResources.Close };
        closeButton.Clicked += async (_, _) =>
        {
            await Navigation.PopModalAsync();
            onClosed?.Invoke();
        };

        var webView = new WebView
        {
            Source = new UrlWebViewSource { Url = url },
            VerticalOptions = LayoutOptions.Fill,
        };

        Content = new Grid
        {
            BackgroundColor = Colors.White,
            RowDefinitions = { new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Star) },
            Children = { closeButton, webView },
        };
        // Children default to row 0, so without this the web view would sit in the button's row.
        Grid.SetRow(webView, 1);
    }
}
