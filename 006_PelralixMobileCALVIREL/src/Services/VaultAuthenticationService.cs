/*
 * Caches a vault access token in static state. GetToken returns the cached token while it is
 * unexpired, and otherwise fetches a new one through NetworkService. The new token's expiry is set
 * ExpirationBuffer seconds earlier than the server reports.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Pelralix.Mobile.CALVIREL.Services
{
    public static class VaultAuthenticationService
    {
        /// <summary>
        /// In seconds. For example, an ExpiresIn of 3600 caches the token until now plus 3300
        /// seconds.
        /// </summary>
        const int ExpirationBuffer = 300;

        static string Token { get; set; }
        static DateTime ExpireDateTime { get; set; }
        /// <summary>
        /// Compares against local time, matching how ExpireDateTime is set.
        /// </summary>
        static bool HasValidToken => Token != null && ExpireDateTime > DateTime.Now;

        public static async Task<string> GetToken(CancellationToken cancellationToken = default)
        {
            if (!HasValidToken)
                return await GetNewVaultToken(cancellationToken);

            return Token;
        }

        static async Task<string> GetNewVaultToken(CancellationToken cancellationToken = default)
        {
            var result = await NetworkService.Current.GetVaultToken(cancellationToken).ConfigureAwait(false);

            if (result.AccessToken != null)
            {
                ExpireDateTime = DateTime.Now.AddSeconds(result.ExpiresIn - ExpirationBuffer);
                Token = result.AccessToken;

                return result.AccessToken;
            }

            // On failure the cache is left unchanged, so the next call tries again.
            return string.Empty;
        }
    }
}
