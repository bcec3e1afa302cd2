/*
 * Renders CcgWebView as an Android WebView with JavaScript enabled and a two-way bridge between
 * page and app. After each page load, the client injects a script that defines
 * relayJavascriptEvent. That function forwards its argument to the native jsBridge object and then
 * calls the page's loadWidget. JSBridge passes the data on to the element's
 * RelayJavascriptEventAction. When the element changes, the bridge is removed for the old element
 * and added again for the new one, the client is replaced, and the page reloads so the script is
 * injected again.
 */
using Android.Content;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using WebView = Xamarin.Forms.WebView;
using Android.Runtime;
using Android.Webkit;
using System;
using Java.Interop;
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Droid.Renderers;

[assembly: ExportRenderer(typeof(CcgWebView), typeof(CcgWebViewRenderer))]
namespace Pelralix.Mobile.CALVIREL.Droid.Renderers
{
    public class CcgWebViewRenderer : WebViewRenderer
    {
       /// <summary>
       /// Evaluated with a "javascript: " prefix; the jsBridge name here must match the interface
       /// name registered in OnElementChanged, and loadWidget runs only after the data has been
       /// relayed.
       /// </summary>
       const string JavascriptFunction = "function relayJavascriptEvent(data) {\r\n" +
                                          "jsBridge.relayJavascriptEvent(data);\r\n" +
                                          "loadWidget();\r\n" +
                                          "}";

        readonly Context _context;
        private bool _isDisposed;

        public CcgWebViewRenderer(Context context) : base(context)
        {
            _context = context;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            base.OnElementChanged(e);

            if(Control == null)
            {
                var webView = new global::Android.Webkit.WebView(_context);
                webView.Settings.JavaScriptEnabled = true;
                webView.SetWebViewClient(new JavascriptWebViewClient(this, $"javascript: {JavascriptFunction}"));
                SetNativeControl(webView);
            }

            if(e.OldElement != null)
            {
                // Detaches the bridge before the old element is cleaned up, so page scripts can no
                // longer reach the element being replaced.
                Control?.RemoveJavascriptInterface("jsBridge");
                (e.OldElement as CcgWebView)?.Cleanup();
            }

            if(e.NewElement != null)
            {
                // Android exposes an added interface only to pages loaded afterwards, which is why
                // Reload follows.
                Control?.AddJavascriptInterface(new JSBridge(this), "jsBridge");
                Control?.SetWebViewClient(new JavascriptWebViewClient(this, $"javascript: {JavascriptFunction}"));
                Control?.Reload();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Makes repeated Dispose calls no-ops, so base.Dispose runs at most once.
            if(_isDisposed)
            {
                return;
            }

            _isDisposed = true;

            base.Dispose(disposing);
            GC.SuppressFinalize(this);
        }
    }

    public class JavascriptWebViewClient : FormsWebViewClient
    {
        readonly string _javascript;

        public JavascriptWebViewClient(CcgWebViewRenderer renderer, string javascript) : base(renderer)
        {
            _javascript = javascript;
        }

        public override void OnPageFinished(global::Android.Webkit.WebView view, string url)
        {
            base.OnPageFinished(view, url);
            view.EvaluateJavascript(_javascript, null);
        }
    }

    public class JSBridge : Java.Lang.Object
    {
        /// <summary>
        /// A weak reference lets the renderer be collected while the Java side still holds this
        /// bridge; after that, relayed events are dropped.
        /// </summary>
        readonly WeakReference<CcgWebViewRenderer> _renderer;

        public JSBridge(CcgWebViewRenderer hybridRenderer)
        {
            _renderer = new WeakReference<CcgWebViewRenderer>(hybridRenderer);
        }

        /// <summary>
        /// JavascriptInterface exposes the method to page scripts, and Export gives it the Java
        /// name that the injected script calls.
        /// </summary>
        [JavascriptInterface]
        [Export("relayJavascriptEvent")]
        public void RelayJavascriptEvent(string data)
        {
            if(_renderer != null && _renderer.TryGetTarget(out CcgWebViewRenderer renderer))
            {
                (renderer.Element as CcgWebView)?.RelayJavascriptEventAction(data);
            }
        }
    }
}
