using Newtonsoft.Json;
using Pelralix.Mobile.CALVIREL.Model;
using Pelralix.Mobile.CALVIREL.Models;
using Pelralix.Mobile.CALVIREL.Services;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using DeviceInfo = Pelralix.Mobile.CALVIREL.Standard.Models.User.DeviceInfo;

namespace Pelralix.Mobile.CALVIREL
{
    /// <summary>
    /// The older core library's client of the services at Configuration.ServiceUrl: the token
    /// request and the member's settings and store options. Requests after sign-in carry
    /// AuthenticationService.Token.
    /// </summary>
    public class NetworkService
    {
        public static NetworkService Current { get; } = new NetworkService();

        readonly HttpClient _client = new HttpClient { Timeout = System.TimeSpan.FromMilliseconds(Configuration.TimeoutInMilliseconds) };

        /// <summary>
        /// Posts the token request as a form: a password grant with the device details, or a
        /// refresh grant. A refused request gives a response without an access token.
        /// </summary>
        public async Task<TokenResponseModel> AuthenticateAsync(string userName, string password, CancellationToken cancellationToken = default, string refreshToken = null, bool isRefresh = false, DeviceInfo deviceInfo = null)
        {
            var login = new LoginModel
            {
                grant_type = isRefresh ? "refresh_token" : "password",
                username = userName,
                password = password,
                refresh_token = refreshToken,
                appname = deviceInfo?.AppName,
                appversion = deviceInfo?.AppVersion,
                buildversion = deviceInfo?.BuildVersion,
                manufacturer = deviceInfo?.Manufacturer,
                osplatform = deviceInfo?.OSPlatform,
                osversion = deviceInfo?.OSVersion,
            };
            var fields = JsonConvert.DeserializeObject<Dictionary<string, string>>(JsonConvert.SerializeObject(login, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));

            var response = await _client.PostAsync(Configuration.ServiceUrl + "/token", new FormUrlEncodedContent(fields), cancellationToken).ConfigureAwait(false);
            var json = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);

            return JsonConvert.DeserializeObject<TokenResponseModel>(json) ?? new TokenResponseModel();
        }

        /// <summary>
        /// Whether the member's program has notification settings.
        /// </summary>
        public Task<bool> HasSettingsAsync() => GetAsync<bool>("/settings");

        public Task<StoresVerify> GetStoreOptions() => GetAsync<StoresVerify>("/stores/verify");

        async Task<T> GetAsync<T>(string path)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, Configuration.ServiceUrl + path);
            request.Headers.Authorization = new AuthenticationHeaderValue("bearer", AuthenticationService.Token);

            var response = await _client.SendAsync(request).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();

            return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
        }
    }
}
