/*
 * Contract for the app's HTTP layer: authentication, token handling, and generic GET, POST, PUT
 * and DELETE calls whose results come back as the caller's type parameter. Most methods take an
 * optional url that defaults to null, and some also take a cache key, an anonymous flag or a
 * cancellation token.
 */
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.RequestModel;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;

namespace Pelralix.Mobile.CALVIREL.Standard.Services
{
    public interface IApiManager
    {
        Task<LoginModel> AuthenticateAsync(LoginRequestModel t, string url = null);
        Task<LoginModel> RefreshBiometricTokenAsync(LoginRequestModel t, string url = null);
        /// <summary>
        /// The fullest read call, taking a body, cache key, anonymous flag and cancellation token;
        /// GetSingleAsyncNoCache has the same shape without the cache key.
        /// </summary>
        Task<T> GetSingleAsync<T>(string url = null, object body = null, string optionalCacheKey = null, bool isAnonymous = false, CancellationToken token = default);
        Task<IEnumerable<T>> GetMultipleAsync<T>(string url = null);
        Task<T> PostAsync<T>(object item, string url = null, string optionalCacheKey = null);
        Task<IEnumerable<T>> PostMultiple<T>(object item, string url = null);
        Task<T> PutAsync<T>(object item, string url = null);
        /// <summary>
        /// This PutAsync overload sends no item, only the url.
        /// </summary>
        Task<T> PutAsync<T>(string url = null);
        /// <summary>
        /// Refresh tokens are read and written as strings; RefreshAccessTokenAsync also returns a
        /// string.
        /// </summary>
        Task<string> GetRefreshTokenAsync();
        Task SetRefreshTokenAsync(string token);
        Task<string> RefreshAccessTokenAsync();
        Task<T> GetAsyncWithCancellation<T>(string url = null, CancellationToken token = default);
        Task<BaseModel> DeleteAsync(string url);
        /// <summary>
        /// Unlike the generic PostAsync, this overload requires a url and returns raw bytes.
        /// </summary>
        Task<byte[]> PostAsync(object item, string url);
        Task<HsIdTokenResponse> GetHsIdTokenResponse();
        Task<AccountWrapper> GetMemberAccountInfo(string accessToken);
        Task<FeatureFlag> GetFeatureFlagsAsync();
        Task<DioExperience> IsDioExperienceEnabled();
        Task<UserProfileResponse> FetchProfile(string accessToken);
        Task<T> GetSingleAsyncNoCache<T>(string url = null, object body = null, bool isAnonymous = false);
        Task LogoutUserAsync(string url);
    }
}
