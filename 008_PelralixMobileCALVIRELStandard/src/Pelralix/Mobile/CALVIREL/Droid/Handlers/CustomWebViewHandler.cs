/*
 * Builds the Android WebView behind the CustomWebView control. It sets script, viewport, zoom,
 * storage and scrollbars, then attaches an ExtendedWebViewClient bound to the virtual view and a
 * CustomWebChromeClient.
 */
using Android.Webkit;
using AndroidX.Emoji2.Text;
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Microsoft.Maui.Handlers;
using WebView = Android.Webkit.WebView;
using static Android.Provider.DocumentsContract;

namespace Pelralix.Mobile.CALVIREL.Droid.Handlers
{
    public class CustomWebViewHandler : WebViewHandler
    {
        /// <summary>
        /// This cast throws InvalidCastException if the handler serves a view that is not a
        /// CustomWebView.
        /// </summary>
        private CustomWebView CustomWebView => (CustomWebView)VirtualView;
        public CustomWebViewHandler()
        {
        }
        
        private void InitializeEmojiCompat()
        {
            EmojiCompat.Init(this.Context);
        }

        protected override WebView CreatePlatformView()
        {
            var context = Android.App.Application.Context;
            var webView = new WebView(context);

            // Enable JavaScript
            webView.Settings.JavaScriptEnabled = true;
            // Together with overview mode, pages lay out at their viewport width and open zoomed
            // out to fit.
            webView.Settings.UseWideViewPort = true;
            webView.Settings.LoadWithOverviewMode = true;
            webView.Settings.SetSupportZoom(true);
            webView.Settings.DomStorageEnabled = true;
            webView.VerticalScrollBarEnabled = true;
            webView.HorizontalScrollBarEnabled = true;

            // Set a custom WebViewClient to handle page loads
            webView.SetWebViewClient(new ExtendedWebViewClient(CustomWebView));


            // Set a custom WebChromeClient for permission requests
            webView.SetWebChromeClient(new CustomWebChromeClient());

            return webView;
        }
    }
}
