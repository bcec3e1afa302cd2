/*
 * Gives CustomWebViewEx the same height-to-content behaviour as CustomWebViewRenderer. On first
 * attach, the renderer installs its own ExtendedWebViewClient. After each finished page, that
 * client enables JavaScript, waits briefly, and asks the element for document.body.scrollHeight.
 * It uses the result as HeightRequest and then forces the grandparent layout to refresh. Touches
 * are kept from parent scroll views so the page scrolls on its own.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Pelralix.Mobile.CALVIREL.Droid.Renderers;
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using WebView = Xamarin.Forms.WebView;

[assembly: ExportRenderer(typeof(CustomWebViewEx), typeof(CustomWebViewRendererEx))]
namespace Pelralix.Mobile.CALVIREL.Droid.Renderers
{
    public class CustomWebViewRendererEx : WebViewRenderer
    {
        public static int _webViewHeight;
        /// <summary>
        /// This renderer's element, which its client resizes when this view's page finishes.
        /// </summary>
        private CustomWebViewEx _xwebView;
        private global::Android.Webkit.WebView _webView;

        public CustomWebViewRendererEx(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            base.OnElementChanged(e);

            _xwebView = e.NewElement as CustomWebViewEx;
            // Control must already exist here, since the client below is attached to it without a
            // null check.
            _webView = Control;

            // Runs only for the first element; when the element is swapped, the existing client
            // picks up the new one through _xwebView.
            if (e.OldElement == null)
            {
                _webView.SetWebViewClient(new ExtendedWebViewClient(this));
            }
        }

        //This will allow scrolling from the application
        //Src: http://stackoverflow.com/questions/21004777/how-do-you-automatically-set-height-according-to-contents-in-webview-in-xamarin
        public override bool DispatchTouchEvent(MotionEvent e)
        {
            // Claims the touch stream from ancestors so that nested scrolling reaches the page;
            // Parent must be set.
            Parent.RequestDisallowInterceptTouchEvent(true);
            return base.DispatchTouchEvent(e);
        }

        private class ExtendedWebViewClient : WebViewClient
        {
            private readonly CustomWebViewRendererEx _renderer;
            private global::Android.Webkit.WebView _webView;

            public ExtendedWebViewClient(CustomWebViewRendererEx renderer)
            {
                _renderer = renderer;
            }

            // Source: https://forums.xamarin.com/discussion/31375/getting-webview-workflow-to-display-proper-height
            public override async void OnPageFinished(global::Android.Webkit.WebView view, string url)
            {
                try
                {
                    _webView = view;

                    //CustomWebViewRenderer
                    if(_renderer._xwebView != null)
                    {
                        _webView.Settings.JavaScriptEnabled = true;
                        // Waits 100 ms after the load before querying the page height.
                        await Task.Delay(100);

                        var result = await _renderer._xwebView.EvaluateJavaScriptAsync("(function(){return document.body.scrollHeight;})()");
                        // Converts the string result: "600" becomes a HeightRequest of 600, null
                        // becomes 0, and unparsable text throws into the catch below.
                        _renderer._xwebView.HeightRequest = Convert.ToDouble(result);

                        //auto-focus on Header Title is based on this part
                        if(_renderer._xwebView.Parent?.Parent is Layout parent)
                        {
                            // Only a Layout grandparent is forced to lay out again; with any other
                            // ancestor, no layout is forced here.
                            parent.ForceLayout();
                        }
                    }

                    base.OnPageFinished(view, url);
                }
                catch(Exception ex)
                {
                    // Errors are only written to the console, and base.OnPageFinished is skipped
                    // when one occurs.
                    Console.WriteLine(ex.Message ?? "");
                }
            }
        }

    }
}
