using Pelralix.Mobile.CALVIREL.Standard.Controls;

namespace Pelralix.Mobile.CALVIREL.Droid.Handlers;

/// <summary>
/// Once a page has loaded, the web view takes the page's height, so the whole page shows inside the
/// layout around it.
/// </summary>
public class ExtendedWebViewClient : Android.Webkit.WebViewClient
{
    private readonly CustomWebView _webView;

    public ExtendedWebViewClient(CustomWebView webView)
    {
        _webView = webView;
    }

    public override async void OnPageFinished(Android.Webkit.WebView view, string url)
    {
        try
        {
            view.Settings.JavaScriptEnabled = true;
            // The short delay gives the page time to lay out before its height is read.
            await Task.Delay(100);

            var result = await _webView.EvaluateJavaScriptAsync("(function(){return document.body.scrollHeight;})()");
            _webView.HeightRequest = Convert.ToDouble(result);

            base.OnPageFinished(view, url);
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message ?? "");
        }
    }
}
