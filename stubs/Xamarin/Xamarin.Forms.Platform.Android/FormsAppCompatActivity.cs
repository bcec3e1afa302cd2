// Stand-in for the Xamarin.Forms Android platform (see README; the Forms core is the served
// Xamarin.Forms package): the activity base of a Forms app, the renderers that stand a Forms element
// on an Android view, the effect base, and the renderer and effect exports. The older program loads
// no Forms application: its activities are Android screens.
using Android.Content;
using Android.OS;
using Android.Views;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    /// <summary>Names the renderer of a Forms element type.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute(Type handler, Type target) : Attribute
    {
        public Type Handler { get; } = handler;

        public Type Target { get; } = target;
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity
    {
        /// <summary>The layouts of the Forms tab bar and toolbar, which a loaded Forms application inflates.</summary>
        public static int TabLayoutResource { get; set; }

        public static int ToolbarResource { get; set; }
    }

    public class ElementChangedEventArgs<TElement>(TElement oldElement, TElement newElement) : EventArgs
        where TElement : Element
    {
        public TElement OldElement { get; } = oldElement;

        public TElement NewElement { get; } = newElement;
    }

    /// <summary>Stands a Forms view on an Android view (its Control), as the element is set.</summary>
    public abstract class ViewRenderer<TView, TNativeView> : ViewGroup
        where TView : View
        where TNativeView : global::Android.Views.View
    {
        protected ViewRenderer(Context context)
            : base(context)
        {
        }

        public TView Element { get; private set; }

        public TNativeView Control { get; private set; }

        public void SetElement(TView element)
        {
            var old = Element;
            Element = element;
            OnElementChanged(new ElementChangedEventArgs<TView>(old, element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<TView> e)
        {
        }

        protected void SetNativeControl(TNativeView control)
        {
            if (Control != null)
            {
                RemoveView(Control);
            }
            Control = control;
            if (control != null)
            {
                AddView(control);
            }
        }

        protected virtual TNativeView CreateNativeControl() => null;
    }

    public class WebViewRenderer : ViewRenderer<WebView, global::Android.Webkit.WebView>
    {
        public WebViewRenderer(Context context)
            : base(context)
        {
        }

        protected override global::Android.Webkit.WebView CreateNativeControl() => new global::Android.Webkit.WebView(Context);

        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            base.OnElementChanged(e);
            if (Control == null && e.NewElement != null)
            {
                var webView = CreateNativeControl();
                webView.SetWebViewClient(new FormsWebViewClient(this));
                SetNativeControl(webView);
            }
        }
    }

    /// <summary>The web view client a Forms web view loads its pages through.</summary>
    public class FormsWebViewClient(WebViewRenderer renderer) : global::Android.Webkit.WebViewClient
    {
        protected WebViewRenderer Renderer { get; } = renderer;
    }

    /// <summary>An effect on an Android view: Control is the element's view, Container its group.</summary>
    public abstract class PlatformEffect : PlatformEffect<ViewGroup, global::Android.Views.View>
    {
    }

    public static class ColorExtensions
    {
        public static global::Android.Graphics.Color ToAndroid(this Color self)
            => new global::Android.Graphics.Color((int)((uint)(self.A * 255) << 24 | (uint)(self.R * 255) << 16 | (uint)(self.G * 255) << 8 | (uint)(self.B * 255)));
    }
}

namespace Xamarin.Forms.Material.Android
{
    /// <summary>Material's outlined text field standing for a Forms entry.</summary>
    public class MaterialEntryRenderer(Context context) : ViewRenderer<Entry, Google.Android.Material.TextField.TextInputLayout>(context)
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);
            if (Control == null && e.NewElement != null)
            {
                SetNativeControl(new Google.Android.Material.TextField.TextInputLayout(Context));
            }
        }
    }
}
