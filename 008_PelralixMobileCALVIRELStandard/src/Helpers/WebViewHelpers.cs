/*
 * Holds static checks that sort a URL a web view is about to load into navigation cases, such as
 * the login redirect, the 2FA flow, no-action screens, legal pages, tel/mailto and intent links,
 * and HSID update or authorize. Each method takes a possibly null string and returns true only
 * when its pattern matches. Most use plain substring or prefix tests, while a few parse the string
 * with Uri and so need an absolute URL. The only value they share is the redirect host, which
 * depends on the app's package name.
 */
using System;
using System.Linq;
using System.Web;
using Microsoft.Maui.ApplicationModel;

namespace Pelralix.Mobile.CALVIREL.Standard.Helpers
{
    public static class WebViewHelpers
    {
        //Urls checking globally
        private const string PrivacyPolicyUrl = "/PrivacyPolicy";

        private const string Tos = "/Terms";

        // Update and Authorize HSID
        private const string UpdateHsid = "updatehsid";

        private const string AuthorizeHsId = "authorizehsid";

        /// <summary>
        /// The host depends on whether the package name contains "healthysavings". Both branches
        /// return a value, so the "" fallback used by callers is never reached.
        /// </summary>
        internal static string? MultipleAccountsRedirectUrl
        {
            get
            {
                if (AppInfo.PackageName.Contains("healthysavings"))
                {
                    return "alpha-redirect.example";
                }

                return "beta-redirect.example";
            }
        }

        public static bool IsAppTryingToLoginViaHsId(string? url)
        {
            if (url != null)
            {
                // new Uri throws UriFormatException for relative or malformed strings, and this
                // method lets that exception reach the caller.
                Uri myUri = new Uri(url);
                string? urlParams = myUri.Query;
                string host = myUri.Host;

                if (host.StartsWith(MultipleAccountsRedirectUrl ?? "") &&
                    urlParams != null &&
                    urlParams.ToLower()?.Contains("refreshtoken") == true)
                {
                    return true;
                }
            }

            return false;
        }

        public static bool IsAppTryingToLoginViaLegacy(string? url)
        {
            // This is a case-sensitive match anywhere in the URL, and null gives false.
            return url?.Contains("MobileLaunch") ?? false;
        }

        public static bool IsAppIn2FaFlow(string? url)
        {
            return url?.Contains("auth/login") ?? false;
        }

        public static bool IsItDoNothingUrls(string? url)
        {
            if (url != null)
            {
                Uri myUri = new Uri(url);
                string? urlParams = myUri.Query;

                // Only "NotMigratedDivertScreen" is tested against the query. The other markers
                // are case-sensitive tests on the whole URL, so "AuthorizeHSID" here is stricter
                // than the case-insensitive check in IsAuthorizeHsId.
                if (url?.Contains("Welcome") == true
                    || url?.Contains("MigratedDivertScreen") == true
                    || urlParams?.Contains("NotMigratedDivertScreen") == true
                    || url?.Contains("WelcomeRampScreen") == true
                    || url?.Contains("AuthorizeHSID") == true)
                {
                    return true;
                }
            }

            return false;
        }

        public static bool IsTermsAndConditionsAndTos(string? url)
        {
            // Matches anywhere in the URL, so "/TermsOfUse" also counts.
            return url?.Contains(PrivacyPolicyUrl) == true || url?.Contains(Tos) == true;
        }

        public static bool IsPhoneNumberAndMail(string? url)
        {
            // Tests only the raw prefix, case-sensitively, with no colon required.
            return url?.StartsWith("tel") == true || url?.StartsWith("mailto") == true;
        }

        public static bool IsIntent(string? url)
        {
            return url?.StartsWith("intent://") ?? false;
        }

        public static bool IsUpDateHsId(string? url)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                return false;
            }

            if (url != null &&
                url.ToLower()?.Contains(UpdateHsid.ToLower()) == true)
            {
                var uri = new Uri(url);
                var query = HttpUtility.ParseQueryString(uri.Query);
                if (query != null && query.Count == 0)
                {
                    return true;
                }
            }

            return false;
        }

        public static bool IsAuthorizeHsId(string? url)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                return false;
            }

            if (url != null &&
                     url.ToLower()?.Contains(AuthorizeHsId.ToLower()) == true)
            {
                // Follows the same rule as IsUpDateHsId: "authorizehsid" in any case, with an
                // empty query string.
                var uri = new Uri(url);
                var query = HttpUtility.ParseQueryString(uri.Query);
                if (query != null && query.Count == 0)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
