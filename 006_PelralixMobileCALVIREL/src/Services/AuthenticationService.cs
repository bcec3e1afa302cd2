/*
 * Holds the signed-in session as static state and raises events around it. SignInAsync and
 * RefreshTokenAsync call NetworkService.Current.AuthenticateAsync, and when an access token comes
 * back both pass the result to OnSignedIn. OnSignedIn writes every session property before it
 * raises SignedIn, so handlers read the new values. BypassAuthentication fills the same state
 * without a network call, but only when no token is held. SignOutAsync raises SigningOut while the
 * old values are still readable, clears them, then raises SignedOut. SetAuthorization loads
 * settings and store options and passes them to AuthorizationService.
 */
using Pelralix.Mobile.CALVIREL.Models;
using DeviceInfo = Pelralix.Mobile.CALVIREL.Standard.Models.User.DeviceInfo;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Pelralix.Mobile.CALVIREL.Services
{
    public static class AuthenticationService
    {
        public static event EventHandler<SignInEventArgs> SignedIn;
        public static event EventHandler<SignOutEventArgs> SigningOut;
        public static event EventHandler<SignOutEventArgs> SignedOut;
        /// <summary>
        /// Raised with a null sender and null event args, so handlers must not read from the args.
        /// </summary>
        public static event EventHandler DidReauthenticate;

        /// <summary>
        /// IsAuthenticated only checks this for null, so an empty string still counts as signed in.
        /// </summary>
        public static string Token { get; private set; }

        public static string RefreshToken { get; private set; }

        public static string UserName { get; private set; }

        public static string ContentSiteKey { get; private set; }

        public static bool IsTempPassword { get; private set; }

        public static string ProgramType { get; private set; }

        public static long MemberId { get; private set; }
        /// <summary>
        /// True only after a successful RefreshTokenAsync. Sign-in and bypass pass false, and
        /// SignOutAsync resets it.
        /// </summary>
        public static bool IsTokenRefresh { get; private set; }

        public static bool DisplayLifetimeSavings { get; set; }

        public static bool IsContactUsEnabled { get; set; }

        /// <summary>
        /// Gets a value indicating whether IsAuthenticated.
        /// </summary>
        public static bool IsAuthenticated => Token != null;

        public static DateTime RefreshTokenExpirationTime { get; set; }


        /// <param name="userName">The userName<see cref="string"/>.</param>
        /// <param name="password">The password<see cref="string"/>.</param>
        /// <param name="isReauthenticating">The isReauthenticating<see cref="bool"/>.</param>
        /// <param name="cancellationToken">The cancellationToken<see cref="CancellationToken"/>.</param>
        /// <returns>The <see cref="Task{bool}"/>.</returns>
        public static async Task<bool> SignInAsync(string userName, string password, bool isReauthenticating = false, CancellationToken cancellationToken = default(CancellationToken), DeviceInfo deviceInfo = null)
        {
            // Passes no refresh token and false for the refresh flag, unlike RefreshTokenAsync.
            // Because of ConfigureAwait(false), the code below and the SignedIn handlers may run
            // on a thread-pool thread.
            var result = await NetworkService.Current.AuthenticateAsync(userName, password, cancellationToken, null, false, deviceInfo).ConfigureAwait(false);

            if (result.AccessToken != null)
            {
                // When reauthenticating, none of the stored session values are updated from the
                // result, Token included. Only DidReauthenticate is raised.
                if (isReauthenticating)
                {
                    DidReauthenticate?.Invoke(null, null);
                    return true;
                }

                // Marks the event as neither a bypass nor a token refresh. isTokenRefresh keeps
                // its default of false.
                OnSignedIn(false, userName, result.AccessToken, result.HasTemporaryPassword, result.ContentSiteKey, result.ProgramType,result.MemberId, result.RefreshToken, result.DisplayLifetimeSavings, result.IsContactUsEnabled , result.RefreshTokenExpirationTime);
                return true;
            }

            // When no access token comes back, the state is left unchanged and no event is raised.
            return false;
        }

        public static async Task<string> RefreshTokenAsync()
        {
            // Sends an empty user name and password with the stored RefreshToken and the refresh
            // flag set. There is no ConfigureAwait here, so the method resumes on the captured
            // context.
            var result = await NetworkService.Current.AuthenticateAsync(string.Empty, string.Empty, CancellationToken.None, RefreshToken, true);

            if (result.AccessToken != null)
            {
                // Keeps the current UserName, forces HasTemporaryPassword to false, and passes
                // isBypass and isTokenRefresh as true. SignedIn handlers therefore see IsBypass
                // true after a refresh.
                OnSignedIn(true, UserName, result.AccessToken, false, result.ContentSiteKey, result.ProgramType,result.MemberId, result.RefreshToken, result.DisplayLifetimeSavings, result.IsContactUsEnabled,result.RefreshTokenExpirationTime, true);
            }

            // Returns null when the refresh fails, and the previous session values stay in place.
            return result.AccessToken;
        }

        public static async Task SetAuthorization()
        {
            // The continuation is an async lambda, so its task is unwrapped and this await also waits
            // for the store options call. IsCompleted is also true for faulted tasks, so reading Result there
            // would throw.
            await NetworkService.Current.HasSettingsAsync().ContinueWith(async (hasSettings) =>
            {
                if (hasSettings.IsCompleted)
                {
                    var storeVerify = await NetworkService.Current.GetStoreOptions();
                    // AuthorizationService stores both results, sets HasServiceCompleted and
                    // raises OnPropertySet.
                    AuthorizationService.SetAuthorization(hasSettings.Result, storeVerify);
                }
            }).Unwrap();
        }

        public static Task SignOutAsync(SignOutReason reason = SignOutReason.Default)
        {
            var e = new SignOutEventArgs(reason);

            // Raised before anything is cleared, so handlers can still read Token, UserName and
            // the other session values.
            SigningOut?.Invoke(null, e);

            Token = null;
            UserName = null;
            ContentSiteKey = null;
            ProgramType = null;
            MemberId = 0;
            RefreshToken = null;
            IsTokenRefresh = false;
            DisplayLifetimeSavings = false;
            IsContactUsEnabled = false;
            // The expiry is set to the current local time instead of being cleared.
            RefreshTokenExpirationTime = DateTime.Now;

            // Raised after the state is cleared, with the same args object that SigningOut
            // received.
            SignedOut?.Invoke(null, e);

            // All the work above is synchronous, so the returned task is already complete.
            return Task.CompletedTask;
        }

        public static void BypassAuthentication(string userName, string token, string contentSiteKey, string programType, long memberId, bool displayLifeTimeSavings, bool isContactUsEnabled, string refreshToken, DateTime refreshTokenExpirationTime)
        {
            // Does nothing while a token is held, so it never overwrites an existing session.
            if (IsAuthenticated)
                return;
            // Passes isBypass true and hasTemporaryPassword false, and leaves isTokenRefresh at
            // false.
            OnSignedIn(true, userName, token, false, contentSiteKey, programType, memberId, refreshToken, displayLifeTimeSavings, isContactUsEnabled, refreshTokenExpirationTime);
        }

        static void OnSignedIn(bool isBypass, string userName, string token, bool hasTemporaryPassword, string contentSiteKey, string programType, long memberId, string refreshToken, bool displayLifeTimeSavings, bool isContactUsEnabled, DateTime tokenExpirationTime, bool isTokenRefresh = false)
        {
            Token = token;
            UserName = userName;
            ContentSiteKey = contentSiteKey;
            IsTempPassword = hasTemporaryPassword;
            ProgramType = programType;
            MemberId = memberId;
            RefreshToken = refreshToken;
            IsTokenRefresh = isTokenRefresh;
            DisplayLifetimeSavings = displayLifeTimeSavings;
            IsContactUsEnabled = isContactUsEnabled;
            RefreshTokenExpirationTime = tokenExpirationTime;

            var e = new SignInEventArgs(isBypass, userName, token, hasTemporaryPassword, contentSiteKey, programType, memberId, refreshToken, displayLifeTimeSavings, isContactUsEnabled, tokenExpirationTime,  isTokenRefresh);

            SignedIn?.Invoke(null, e);
        }
    }

    /// <summary>
    /// Snapshot of the session passed to SignedIn handlers. Three properties have public setters,
    /// but changing them on this object does not change the values stored in AuthenticationService.
    /// </summary>
    public sealed class SignInEventArgs : EventArgs
    {
        public SignInEventArgs(bool isBypass, string userName, string token, bool hasTemporaryPassword, string contentSiteKey, string programType, long memberId, string refreshToken, bool displayLifetimeSavings,bool isContactUsEnabled, DateTime tokenExpirationTime, bool isTokenRefresh = false)
        {
            IsBypass = isBypass;
            UserName = userName;
            Token = token;
            HasTemporaryPassword = hasTemporaryPassword;
            ContentSiteKey = contentSiteKey;
            ProgramType = programType;
            MemberId = memberId;
            RefreshToken = refreshToken;
            IsTokenRefresh = isTokenRefresh;
            DisplayLifetimeSavings = displayLifetimeSavings;
            IsContactUsEnabled = isContactUsEnabled;
            TokenExpirationTime = tokenExpirationTime;
        }

        public bool IsBypass { get; }

        public string UserName { get; }

        public string Token { get; }

        public bool HasTemporaryPassword { get; }

        public string ContentSiteKey { get; }

        public string ProgramType { get; }

        public long MemberId { get; }

        public string RefreshToken { get; }

        public bool IsTokenRefresh { get; }

        public bool DisplayLifetimeSavings { get; set; }

        public bool IsContactUsEnabled { get; set; }

        /// <summary>
        /// Expiration date & time of refresh token
        /// </summary>
        public DateTime TokenExpirationTime { get; set; }

    }

    /// <summary>
    /// Carries the reason to both SigningOut and SignedOut.
    /// </summary>
    public sealed class SignOutEventArgs : EventArgs
    {
        public SignOutEventArgs(SignOutReason reason)
        {
            Reason = reason;
        }

        public SignOutReason Reason { get; }
    }
}
