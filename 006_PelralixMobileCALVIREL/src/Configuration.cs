/*
 * Collects app-wide settings: request identifiers, web service base addresses, a request timeout
 * and an offer limit. The const values are compiled into callers, whereas the static fields can be
 * reassigned while the app runs.
 */
namespace Pelralix.Mobile.CALVIREL
{
    public static class Configuration
    {
        public const string DefaultSiteKey = "S3HSOTC";
        public const string VaultAuthTokenKey = "<VAULT_AUTH_TOKEN_KEY>";
        public const string CardKey = "<CARD_KEY>";

        public const string AppSource = "CALVIREL-HS-APP";
        private const string APIVersion = "4";
        /// <summary>
        /// 900000 ms equals 15 minutes.
        /// </summary>
        public const int TimeoutInMilliseconds = 900000;

        /// <summary>
        /// APIVersion becomes the final path segment of this base address.
        /// </summary>
        public static string ServiceUrl = "https://api.example/S3WebApiServices/" + APIVersion;
        public static string VaultServiceUrl = "https://vault.example/VaultWebApi";

        public static string ContactUsUrl = "https://benefits.example/base/ContactUs?noredirect=true";
        public static int MaxTrendingOffer = 10;
    }
}
