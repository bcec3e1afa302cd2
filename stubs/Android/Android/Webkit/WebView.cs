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

    readonly Dictionary<string, Java.Lang.Object> javascriptInterfaces = new Dictionary<string, Java.Lang.Object>();

    /// <summary>The address or the page the view was given to load.</summary>
    public string Url { get; private set; }

    public string Data { get; private set; }

    public virtual void AddJavascriptInterface(Java.Lang.Object @object, string name) => javascriptInterfaces[name] = @object;

    public virtual void RemoveJavascriptInterface(string name) => javascriptInterfaces.Remove(name);

    public Java.Lang.Object GetJavascriptInterface(string name) => javascriptInterfaces.GetValueOrDefault(name);

    public virtual void LoadUrl(string url)
    {
        Url = url;
        Data = null;
    }

    public virtual void LoadData(string data, string mimeType, string encoding) => LoadDataWithBaseURL(null, data, mimeType, encoding, null);

    public virtual void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl)
    {
        Url = baseUrl;
        // No data is an empty page, as Android shows it: the base URL is not gone to.
        Data = data ?? "";
    }

    public virtual void Reload()
    {
    }

    /// <summary>No script engine runs here: the callback gets JavaScript's null.</summary>
    public virtual void EvaluateJavascript(string script, IValueCallback resultCallback) => resultCallback?.OnReceiveValue(new Java.Lang.String("null"));
}

/// <summary>Marks a method that a page's scripts may call.</summary>
[AttributeUsage(AttributeTargets.Method)]
public sealed class JavascriptInterfaceAttribute : Attribute
{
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
