/*
 * Wraps the Plugin.Fingerprint API in three static calls: an availability check, an authentication
 * prompt with a title and reason that allows alternative authentication, and a query for the
 * device's authentication type.
 */
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using System.Threading;
using System.Threading.Tasks;

namespace Pelralix.Mobile.CALVIREL.Droid.Helpers
{
    public class BiometricsPluginHelper
    {
        /// <summary>
        /// Only the Available result counts as supported; every other availability value yields
        /// false.
        /// </summary>
        public static async Task<bool> IsBiometricsSupported() => await CrossFingerprint.Current.GetAvailabilityAsync(true) == FingerprintAvailability.Available;

        public static async Task<FingerprintAuthenticationResult> AuthenticateAsync(string title, string reason, CancellationToken token)
            => await CrossFingerprint.Current.AuthenticateAsync(new AuthenticationRequestConfiguration(title, reason) { AllowAlternativeAuthentication = true }, token);

        public static async Task<AuthenticationType> LoadAuthenticationTypeAsync() => await CrossFingerprint.Current.GetAuthenticationTypeAsync();
    }
}
