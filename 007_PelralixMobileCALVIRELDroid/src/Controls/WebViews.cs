using System;
using Xamarin.Forms;

namespace Pelralix.Mobile.CALVIREL.Standard.Controls
{
    // The older version's Xamarin.Forms web views, each drawn on Android by its renderer in
    // Renderers/ (the current app's CustomWebView is a MAUI view).

    /// <summary>
    /// A web view sized to its page's height once the page has loaded.
    /// </summary>
    public class CustomWebView : WebView
    {
    }

    /// <summary>
    /// The same, for pages whose links are followed inside it.
    /// </summary>
    public class CustomWebViewEx : WebView
    {
    }

    /// <summary>
    /// A web view inside a scrolling page that scrolls its own content.
    /// </summary>
    public class ScrollableWebView : WebView
    {
    }

    /// <summary>
    /// The card payment widget's web view: the page's script events arrive through
    /// RelayJavascriptEventAction and are raised as JavascriptEventReceived.
    /// </summary>
    public class CcgWebView : WebView
    {
        public event EventHandler<string> JavascriptEventReceived;

        public void RelayJavascriptEventAction(string data) => JavascriptEventReceived?.Invoke(this, data);

        /// <summary>
        /// Forgets the listeners once the view leaves its renderer.
        /// </summary>
        public void Cleanup() => JavascriptEventReceived = null;
    }
}
