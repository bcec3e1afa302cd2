// Stand-in for the Android platform (see README): the web view of the platform, its settings and
// the clients it hands its page loads and permission requests to. No Java runs, so it loads no
// page.
using Android.Runtime;

namespace Android.Webkit;

[Register("android/webkit/WebView", DoNotGenerateAcw = true)]
public class WebView : Views.ViewGroup
{
    public WebView(Content.Context context)
        : base(context)
    {
    }

    protected WebView(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public WebSettings Settings { get; } = new WebSettings();

    public WebViewClient WebViewClient { get; private set; }

    public WebChromeClient WebChromeClient { get; private set; }

    public virtual void SetWebViewClient(WebViewClient client) => WebViewClient = client;

    public virtual void SetWebChromeClient(WebChromeClient client) => WebChromeClient = client;
}

[Register("android/webkit/WebSettings", DoNotGenerateAcw = true)]
public class WebSettings : Java.Lang.Object
{
    public virtual bool JavaScriptEnabled { get; set; }

    public virtual bool UseWideViewPort { get; set; }

    public virtual bool LoadWithOverviewMode { get; set; }

    public virtual bool DomStorageEnabled { get; set; }

    public virtual bool SupportZoom { get; private set; }

    public virtual void SetSupportZoom(bool support) => SupportZoom = support;
}

[Register("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
public class WebViewClient : Java.Lang.Object
{
    public virtual void OnPageFinished(WebView view, string url)
    {
    }
}

[Register("android/webkit/WebChromeClient", DoNotGenerateAcw = true)]
public class WebChromeClient : Java.Lang.Object
{
    /// <summary>Android denies a page's request unless the client grants it.</summary>
    public virtual void OnPermissionRequest(PermissionRequest request) => request?.Deny();
}

/// <summary>A page's request for resources such as the camera or the microphone.</summary>
[Register("android/webkit/PermissionRequest", DoNotGenerateAcw = true)]
public abstract class PermissionRequest : Java.Lang.Object
{
    public abstract string[] GetResources();

    public abstract void Grant(string[] resources);

    public abstract void Deny();
}

[Register("android/webkit/ValueCallback", "", "Android.Webkit.IValueCallbackInvoker")]
public interface IValueCallback : IJavaObject
{
    void OnReceiveValue(Java.Lang.Object value);
}

/// <summary>The web views' cookie store. No page loads here, so it holds no cookie for any
/// address.</summary>
[Register("android/webkit/CookieManager", DoNotGenerateAcw = true)]
public class CookieManager : Java.Lang.Object
{
    public static CookieManager Instance { get; } = new CookieManager();

    public virtual string GetCookie(string url) => null;
}
