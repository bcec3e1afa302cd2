// Stand-in for the Android platform (see README): the web view of the platform.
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
}
