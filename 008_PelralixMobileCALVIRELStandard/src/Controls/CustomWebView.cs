using Microsoft.Maui.Controls;

namespace Pelralix.Mobile.CALVIREL.Standard.Controls;

/// <summary>
/// The app's web view; on Android its handler (CustomWebViewHandler) sets up the platform view and
/// its clients.
/// </summary>
public class CustomWebView : WebView
{
}
