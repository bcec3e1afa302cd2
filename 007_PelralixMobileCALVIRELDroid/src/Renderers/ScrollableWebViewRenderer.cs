/*
 * Renders ScrollableWebView with the standard WebView behaviour, except that parent views are kept
 * from intercepting its touch gestures.
 */
using Android.Content;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Droid.Renderers;

[assembly: ExportRenderer(typeof(ScrollableWebView), typeof(ScrollableWebViewRenderer))]
namespace Pelralix.Mobile.CALVIREL.Droid.Renderers
{
    public class ScrollableWebViewRenderer : WebViewRenderer
    {
        public ScrollableWebViewRenderer(Context context)
            : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            base.OnElementChanged(e);
        }

        //This will allow scrolling from the application
        //Src: http://stackoverflow.com/questions/21004777/how-do-you-automatically-set-height-according-to-contents-in-webview-in-xamarin
        public override bool DispatchTouchEvent(MotionEvent e)
        {
            // Asks every ancestor not to intercept this touch sequence, so the page can scroll
            // inside an outer scroll view; Parent must be set.
            Parent.RequestDisallowInterceptTouchEvent(true);
            return base.DispatchTouchEvent(e);
        }
    }
}
