using Android.Webkit;
using System.Net;

namespace Pelralix.Mobile.CALVIREL.Standard.Helpers
{
    public static class WebViewCookieHelper
    {
        /// <summary>
        /// Copies the WebView's cookies for url into a new handler so HTTP calls share the WebView
        /// session.
        /// </summary>
        public static HttpClientHandler CreateHandlerWithWebViewCookies(string url)
        {
            var cookieContainer = new CookieContainer();
            var uri = new Uri(url);

            var cookieManager = CookieManager.Instance;
            if (cookieManager != null)
            {
                var cookieString = cookieManager.GetCookie(url);
                if (!string.IsNullOrWhiteSpace(cookieString))
                {
                    // The cookie manager returns "name=value; name2=value2", so pairs are split on
                    // ';' and then on the first '='.
                    var pairs = cookieString.Split(';', StringSplitOptions.RemoveEmptyEntries);
                    foreach (var pair in pairs)
                    {
                        var trimmed = pair.Trim();
                        var separatorIndex = trimmed.IndexOf('=');
                        // A pair with no '=' or an empty name is skipped; values may themselves
                        // contain '='.
                        if (separatorIndex > 0)
                        {
                            var name = trimmed.Substring(0, separatorIndex).Trim();
                            var value = trimmed[(separatorIndex + 1)..].Trim();

                            try
                            {
                                // Each cookie is scoped to the host of the uri built from url with
                                // the root path, so the handler sends it to requests on that host.
                                cookieContainer.Add(uri, new Cookie(name, value, "/"));
                            }
                            catch
                            {
                                // Ignore malformed cookie strings for the target URI.
                            }
                        }
                    }
                }
            }

            return new HttpClientHandler
            {
                CookieContainer = cookieContainer,
                UseCookies = true
            };
        }
    }
}
