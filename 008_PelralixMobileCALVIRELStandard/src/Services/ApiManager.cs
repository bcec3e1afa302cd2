/*
 * Wraps the app's HTTP calls to its backend: it builds JSON requests, sends them through one of
 * two shared clients or a one-off client, and turns the response text into models with
 * Newtonsoft.Json. Most GET, POST and PUT helpers go through SendCachedRequestAsync, which writes
 * each response body to the Barrel cache keyed by user and URL. When the device is offline, that
 * method serves GET bodies from the cache instead of sending. The authenticated client gets its
 * bearer token only when AuthenticateAsync or RefreshBiometricTokenAsync sets it on its default
 * headers, so one of them must run before calls that need it. Many public wrappers swallow
 * exceptions and return null or default, while the NoCache and NoOp paths let them propagate.
 */
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using CommunityToolkit.Mvvm.Messaging;
using MonkeyCache.LiteDB;
using Newtonsoft.Json;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.RequestModel;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Pelralix.Mobile.CALVIREL.Services;
using DeviceInfo = Microsoft.Maui.Devices.DeviceInfo;

namespace Pelralix.Mobile.CALVIREL.Standard.Services;

public class ApiManager : IApiManager
{
    /// <summary>
    /// Client for signed-in calls; it sends through HttpRetryHandler, and its Authorization default
    /// header is shared by every later request made with it.
    /// </summary>
    private readonly HttpClient _client;
    /// <summary>
    /// Client for calls made before a token exists; it sends through LoggingHandler and never gets
    /// an Authorization header from this class.
    /// </summary>
    private readonly HttpClient _anonymousClient;
    /// <summary>
    /// Lifetime of every cache entry written by SendCachedRequestAsync, taken from AppConfiguration
    /// in hours.
    /// </summary>
    private static readonly TimeSpan _barrelCacheExpirationTimeSpan = TimeSpan.FromHours(AppConfiguration.CacheDurationInHours);
    /// <summary>
    /// Used both as HttpClient.Timeout and as the fallback cancellation timeout in
    /// SendCachedRequestAsync, so a cached-path request is bounded at 20 seconds either way.
    /// </summary>
    private static readonly TimeSpan _requestTimeoutTimeSpan = TimeSpan.FromSeconds(20);
    /// <summary>
    /// Field initializers run before the constructor body, so this handler already exists when the
    /// retry handler is built around it.
    /// </summary>
    readonly HttpClientHandler _sharedHandler = new HttpClientHandler();

    public ApiManager()
    {
        var handler = new HttpRetryHandler(_sharedHandler, this, 1, 1);

        // Sends buffer the whole body, so a response larger than 256000 bytes makes the send fail
        // with an exception instead of returning content.
        _client = new HttpClient(handler)
        {
            MaxResponseContentBufferSize = 256000
        };

        _client.DefaultRequestHeaders.Add("User-Agent", "CALVIREL-HS-APP");
        _client.DefaultRequestHeaders.Add("X-CALVIREL-Client", "CALVIREL-HS-APP");
        _client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        _client.Timeout = _requestTimeoutTimeSpan;

        // DefaultSettings is process-wide, so every later JsonConvert call in the app ignores
        // nulls and unknown members and fills default values, not just calls made here.
        JsonConvert.DefaultSettings = () => new JsonSerializerSettings
        {
            Formatting = Newtonsoft.Json.Formatting.Indented,
            NullValueHandling = NullValueHandling.Ignore,
            MissingMemberHandling = MissingMemberHandling.Ignore,
            DefaultValueHandling = DefaultValueHandling.Populate,
        };

        _anonymousClient = new HttpClient(new LoggingHandler(new HttpClientHandler()))
        {
            MaxResponseContentBufferSize = 256000
        };

        // Use ParseAdd for the User-Agent header
        _anonymousClient.DefaultRequestHeaders.UserAgent.ParseAdd("CALVIREL-HS-APP");
        _anonymousClient.DefaultRequestHeaders.Add("X-CALVIREL-Client", "CALVIREL-HS-APP");
        _anonymousClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        _anonymousClient.Timeout = _requestTimeoutTimeSpan;
        JsonConvert.DefaultSettings = () => new JsonSerializerSettings
        {
            Formatting = Newtonsoft.Json.Formatting.Indented,
            NullValueHandling = NullValueHandling.Ignore,
            MissingMemberHandling = MissingMemberHandling.Ignore,
            DefaultValueHandling = DefaultValueHandling.Populate,
        };
    }

    /// <summary>
    /// Content is optional; a null httpContent gives a request with no body.
    /// </summary>
    private HttpRequestMessage CreateHttpRequest(HttpMethod method, string url, HttpContent httpContent = null)
    {
        var request = new HttpRequestMessage(method, url)
        {
            Content = httpContent
        };

        return request;
    }

    private async Task<string> SendCachedRequestAsync(HttpRequestMessage message,
        string optionalCacheKey = null,
        CancellationToken token = new CancellationToken(), bool isAnonymous = false)
    {
        // Stays empty unless an offline cached GET body is loaded, and that emptiness is what
        // decides whether a network send happens below.
        var json = string.Empty;
        var userName = await SecureSettings.GetUserNameAsync();
        var cacheKey = string.IsNullOrWhiteSpace(optionalCacheKey)
            ? $"{userName}-{message.RequestUri?.ToString()}"
            : optionalCacheKey;

        // When offline with no cached entry, or for any method other than GET, the empty value is
        // returned and no request is tried. When offline with a cached GET entry, the send below is
        // skipped and the cached text is returned at the end.
        if (!ConnectivityManager.IsConnected)
        {
            json = message.Method == HttpMethod.Get ? BarrelWrapper.Current.Get<string>(cacheKey) : string.Empty;
            if (string.IsNullOrWhiteSpace(json))
            {
                return json;
            }
        }

        try
        {
            // A caller that passes no token still gets a 20-second cancellation, so a stalled read
            // cannot hang past the timeout.
            if (token == CancellationToken.None)
            {
                token = new CancellationTokenSource(_requestTimeoutTimeSpan).Token;
            }

            // Only true when online or when nothing was cached; the offline cached case skips the
            // send and falls through to the final return.
            if (string.IsNullOrWhiteSpace(json))
            {
                HttpResponseMessage response;
                
                if (isAnonymous)
                {
                    response = await _anonymousClient.SendAsync(message, token);
                }
                else
                {
                    response = await _client.SendAsync(message, token);
                }
                
                json = await response?.Content?.ReadAsStringAsync(token);
                // The body is stored whatever the status code and whatever the method, so a POST
                // or PUT response is cached too, though only GET reads it back offline.
                BarrelWrapper.Current.Add(cacheKey, json, _barrelCacheExpirationTimeSpan);

                return json;
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine($"Unable to get information from server {ex}");
            // The error is logged and rethrown; the public callers catch it and turn it into null
            // or default.
            throw;
        }

        // Reached only offline with a non-empty cached GET body.
        return json;
    }

    /// <summary>
    /// A failed send or a body that won't parse as a list gives null rather than an exception.
    /// </summary>
    public async Task<IEnumerable<T>> GetMultipleAsync<T>(string url = null)
    {
        try
        {
            var data = await SendCachedRequestAsync(CreateHttpRequest(HttpMethod.Get, url));
            var model = JsonConvert.DeserializeObject<IEnumerable<T>>(data);
            return model;
        }
        catch (Exception)
        {
            return null;
        }
    }

    public async Task<T> PostAsync<T>(object item, string url = null, string optionalCacheKey = null)
    {
        try
        {
            // A null item sends a POST with no body instead of the JSON text "null".
            if (item is null)
            {
                return await PostAsyncInternal<T>(url, optionalCacheKey);
            }

            return await PostAsyncInternal<T>(CreateJsonContent(item), url, optionalCacheKey);
        }
        catch
        {
            return default;
        }
    }

    /// <summary>
    /// When T is string, the raw response text is returned unparsed; otherwise it is deserialized
    /// into T.
    /// </summary>
    async Task<T> PostAsyncInternal<T>(string url, string optionalCacheKey = null)
    {
        var message = CreateHttpRequest(HttpMethod.Post, url);
        var data = await SendCachedRequestAsync(message, optionalCacheKey: optionalCacheKey);

        if (typeof(T) == typeof(string))
        {
            return (T)(object)data;
        }
        else
        {
            var model = JsonConvert.DeserializeObject<T>(data);
            return model;
        }
    }

    async Task<T> PostAsyncInternal<T>(HttpContent content, string url, string optionalCacheKey = null)
    {
        var message = CreateHttpRequest(HttpMethod.Post, url, content);
        var data = await SendCachedRequestAsync(message, optionalCacheKey: optionalCacheKey);

        if (typeof(T) == typeof(string))
        {
            return (T)(object)data;
        }
        else
        {
            var model = JsonConvert.DeserializeObject<T>(data);
            return model;
        }
    }

    /// <summary>
    /// Skips the cache and the connectivity check, has no try/catch, and relies only on
    /// HttpClient.Timeout, so network and parse errors reach the caller.
    /// </summary>
    async Task<T> PostAsyncInternalNoCache<T>(HttpContent content, string url, bool isAnonymous = false)
    {
        var message = CreateHttpRequest(HttpMethod.Post, url, content);

        var response = isAnonymous ? await _anonymousClient.SendAsync(message) : await _client.SendAsync(message);
        var data = await response.Content.ReadAsStringAsync();

        if (typeof(T) == typeof(string))
        {
            return (T)(object)data;
        }
        else
        {
            var model = JsonConvert.DeserializeObject<T>(data);
            return model;
        }
    }

    public async Task<IEnumerable<T>> PostMultiple<T>(object item, string url = null)
    {
        try
        {
            return await PostMultipleAsyncInternal<T>(CreateJsonContent(item), url);
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// The raw response is written to the console before parsing, so any parse failure can be
    /// matched with the body that caused it.
    /// </summary>
    async Task<IEnumerable<T>> PostMultipleAsyncInternal<T>(HttpContent content, string url)
    {
        var message = CreateHttpRequest(HttpMethod.Post, url, content);
        var data = await SendCachedRequestAsync(message);

        Console.WriteLine("========================================================");
        Console.WriteLine(url);
        Console.WriteLine(data);
        Console.WriteLine("========================================================");


        var model = JsonConvert.DeserializeObject<IEnumerable<T>>(data);

        return model;
    }

    /// <summary>
    /// Failures of the send or of parsing give default(T), which is null for reference types.
    /// </summary>
    public async Task<T> PutAsync<T>(object item, string url = null)
    {
        try
        {
            return await PutAsyncInternal<T>(CreateJsonContent(item), url);
        }
        catch
        {
            return default;
        }
    }

    public async Task<T> PutAsync<T>(string url = null)
    {
        try
        {
            return await PutAsyncInternal<T>(url);
        }
        catch
        {
            return default;
        }
    }

    /// <summary>
    /// Sends a PUT with no body through the cached path and parses it like the POST helpers.
    /// </summary>
    async Task<T> PutAsyncInternal<T>(string url)
    {
        var message = CreateHttpRequest(HttpMethod.Put, url);
        var data = await SendCachedRequestAsync(message);

        if (typeof(T) == typeof(string))
        {
            return (T)(object)data;
        }
        else
        {
            var model = JsonConvert.DeserializeObject<T>(data);
            return model;
        }
    }

    async Task<T> PutAsyncInternal<T>(HttpContent content, string url)
    {
        var message = CreateHttpRequest(HttpMethod.Put, url, content);
        var data = await SendCachedRequestAsync(message);

        if (typeof(T) == typeof(string))
        {
            return (T)(object)data;
        }
        else
        {
            var model = JsonConvert.DeserializeObject<T>(data);
            return model;
        }
    }

    /// <summary>
    /// A refresh request only sets grant_type; a password login also attaches app and device
    /// details. It posts on the anonymous client, so any stale bearer token on _client is not sent.
    /// </summary>
    public async Task<LoginModel> AuthenticateAsync(LoginRequestModel t, string url = null)
    {
        if (t.IsRefreshToken)
        {
            t.grant_type = "refresh_token";
        }
        else
        {
            t.grant_type = "password";
            t.appname = AppInfo.Name;
            t.appversion = AppInfo.VersionString;
            t.buildversion = DeviceInfo.VersionString;
            t.manufacturer = DeviceInfo.Manufacturer;
            t.osplatform = DeviceInfo.Platform.ToString();
            t.osversion = DeviceInfo.VersionString;
        }

        var model = await PostAsyncInternalNoCache<LoginModel>(CreateJsonContent(t), url, true);

        // A response without an access token is returned unchanged and leaves the current bearer
        // token and stored refresh token untouched.
        if (string.IsNullOrWhiteSpace(model?.AccessToken))
        {
            return model;
        }

        // From here every _client request carries the new token, and the refresh token is
        // persisted for RefreshAccessTokenAsync.
        _client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(
            "Bearer", model.AccessToken);

        await SetRefreshTokenAsync(model.RefreshToken);

        return model;
    }

    /// <summary>
    /// Puts the stored access token on _client before posting; the token in the returned model is
    /// not applied to the client here.
    /// </summary>
    public async Task<LoginModel> RefreshBiometricTokenAsync(LoginRequestModel t, string url = null)
    {
        var accessToken = await SecureSettings.GetAccessTokenAsync();

        _client.DefaultRequestHeaders.Authorization =
            new AuthenticationHeaderValue("Bearer", accessToken);

        var model =
            await PostAsyncInternalNoCache<LoginModel>(CreateJsonContent(t), url, isAnonymous: false);

        return model;
    }

    /// <summary>
    /// Returns the new access token, or null when login fails; AuthenticateAsync has already
    /// installed it on _client on success.
    /// </summary>
    public async Task<string> RefreshAccessTokenAsync()
    {
        var refreshTokenRequest = new LoginRequestModel
        {
            IsRefreshToken = true,
            refresh_token = await GetRefreshTokenAsync()
        };

        // With no settings loaded the URL becomes just "login".
        var resultModel = await AuthenticateAsync(refreshTokenRequest, AppSettingsManager.Settings?.BaseUrl + "login");
        return resultModel?.AccessToken;
    }

    /// <summary>
    /// Any body is sent as JSON even on GET. The caller's token overrides the 20-second default,
    /// and every failure yields default(T).
    /// </summary>
    public async Task<T> GetSingleAsync<T>(string url = null, object body = null, string optionalCacheKey = null,
        bool isAnonymous = false, CancellationToken token = default)
    {
        try
        {
            var message = CreateHttpRequest(HttpMethod.Get, url, body is null ? null : CreateJsonContent(body));
            var data = await SendCachedRequestAsync(message, optionalCacheKey, token, isAnonymous);
            var model = JsonConvert.DeserializeObject<T>(data);

            return model;
        }
        catch (Exception)
        {
            return default;
        }
    }

    /// <summary>
    /// Same shape as GetSingleAsync but always hits the network and never writes to or reads from
    /// the cache.
    /// </summary>
    public async Task<T> GetSingleAsyncNoCache<T>(string url = null, object body = null, bool isAnonymous = false)
    {
        try
        {
            var message = CreateHttpRequest(HttpMethod.Get, url, body is null ? null : CreateJsonContent(body));
            var response = isAnonymous ? await _anonymousClient.SendAsync(message) : await _client.SendAsync(message);
            var data = await response.Content.ReadAsStringAsync();

            if (typeof(T) == typeof(string))
            {
                return (T)(object)data;
            }
            else
            {
                var model = JsonConvert.DeserializeObject<T>(data);
                return model;
            }
        }
        catch (Exception)
        {
            return default;
        }
    }

    /// <summary>
    /// Serializes compactly with reference loops ignored, then wraps the UTF-8 bytes with an
    /// application/json content type.
    /// </summary>
    static HttpContent CreateJsonContent(object value)
    {
        var jsonString = JsonConvert.SerializeObject(value, Newtonsoft.Json.Formatting.None,
            new JsonSerializerSettings
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore
            });

        var jsonBytes = Encoding.UTF8.GetBytes(jsonString);
        var byteArrayContent = new ByteArrayContent(jsonBytes);
        byteArrayContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
        return byteArrayContent;
    }

    public async Task<string> GetRefreshTokenAsync()
    {
        var refreshToken = await SecureSettings.GetRefreshTokenAsync();
        return refreshToken;
    }

    public async Task SetRefreshTokenAsync(string token)
    {
        await SecureSettings.SetRefreshTokenAsync(token);
    }

    /// <summary>
    /// Passing default for the token lets SendCachedRequestAsync substitute its 20-second token.
    /// </summary>
    public async Task<T> GetAsyncWithCancellation<T>(string url = null, CancellationToken token = default)
    {
        try
        {
            var data = await SendCachedRequestAsync(CreateHttpRequest(HttpMethod.Get, url),
                token: token);
            var model = JsonConvert.DeserializeObject<T>(data);
            return model;
        }
        catch
        {
            return default;
        }
    }

    public async Task<BaseModel> DeleteAsync(string url)
    {
        // This check sits outside the try, so an empty URL throws to the caller while network or
        // parse failures return null.
        if (string.IsNullOrWhiteSpace(url))
            throw new InvalidOperationException("URL must have a value.");

        try
        {
            // Deletes bypass the cache and the offline check.
            var response = await _client.DeleteAsync(url);
            var data = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<BaseModel>(data);
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// Returns the raw response bytes with no status check and no caching; any failure gives null.
    /// </summary>
    public async Task<byte[]> PostAsync(object item, string url)
    {
        try
        {
            var message = CreateHttpRequest(HttpMethod.Post, url, CreateJsonContent(item));
            var response = await _client.SendAsync(message);
            return await response.Content.ReadAsByteArrayAsync();
        }
        catch
        {
            return null;
        }
    }

    #region HS ID

    public async Task<HsIdTokenResponse> GetHsIdTokenResponse()
    {
        // Builds a refresh request from the HS ID refresh token, which is stored apart from the
        // main refresh token.
        var messageModel = new HsIdTokenRequest
        {
            RefreshToken = await SecureSettings.GetHsIdRefreshToken(),
            GrantType = "refresh_token"
        };
        var url = AppSettingsManager.Settings?.DioBaseUrl + "/api/member/access-token";
        try
        {
            // Sent anonymously because this endpoint takes the refresh token in the body rather
            // than a bearer header.
            var resultModel = await PostAsyncInternalNoCache<HsIdTokenResponse>(CreateJsonContent(messageModel), url,
                isAnonymous: true);
            return resultModel;
        }
        catch (Exception)
        {
            return null;
        }
    }

    public async Task<AccountWrapper> GetMemberAccountInfo(string accessToken)
    {
        var url = AppSettingsManager.Settings?.DioBaseUrl + "/api/member/member-account-info";
        try
        {
            // A fresh client without the retry handler or the shared default headers, so only the
            // accessToken argument authenticates this call.
            var client = new HttpClient();
            client.DefaultRequestHeaders.UserAgent.ParseAdd("CALVIREL-HS-APP");
            client.DefaultRequestHeaders.Add("X-CALVIREL-Client", "CALVIREL-HS-APP");

            var request = new HttpRequestMessage(HttpMethod.Get, url);
            request.Headers.Add("Authorization", "Bearer " + accessToken);

            var response = await client.SendAsync(request);
            // On 401, with no stored HS ID refresh token, a signed-in user triggers an
            // "Unauthorized" message to listeners; otherwise a new token is fetched and the call
            // repeats with it.
            if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                var getStoredRefreshToken = await SecureSettings.GetHsIdRefreshToken();
                if (string.IsNullOrEmpty(getStoredRefreshToken))
                {
                    if (AppData.IsAuthenticated)
                    {
                        WeakReferenceMessenger.Default.Send<string, string>("Unauthorized", "Unauthorized");
                    }
                }
                else
                {
                    var hsIdTokenResponse = await GetHsIdTokenResponse();
                    // A non-empty refresh token that comes back replaces the stored one before
                    // the retry.
                    if (!string.IsNullOrEmpty(hsIdTokenResponse?.AccessToken))
                    {
                        if (!string.IsNullOrEmpty(hsIdTokenResponse.RefreshToken))
                        {
                            await SecureSettings.SetHsIdRefreshToken(hsIdTokenResponse.RefreshToken);
                        }
                        // The retry uses the freshly returned access token; if no token comes
                        // back, the 401 body is parsed below instead.
                        return await GetMemberAccountInfo(hsIdTokenResponse.AccessToken);
                    }
                }
            }

            var content = await response.Content.ReadAsStringAsync();

            var responseModel = JsonConvert.DeserializeObject<AccountWrapper>(content);
            return responseModel;
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex);
        }

        // Reached only when an exception was caught and logged.
        return null;
    }

    public async Task<FeatureFlag> GetFeatureFlagsAsync()
    {
        var url = AppSettingsManager.Settings?.BaseUrl + "features";

        // Goes through _client uncached, so it carries whatever bearer token is current and
        // returns default on failure.
        var resultModel = await GetSingleAsyncNoCache<FeatureFlag>(url);
        return resultModel;
    }

    /// <summary>
    /// Always reports the experience as enabled without any network call.
    /// </summary>
    public Task<DioExperience> IsDioExperienceEnabled()
    {
        var result = new DioExperience()
        {
            IsDioExpEnabled = true
        };

        return Task.FromResult(result);
    }

    /// <summary>
    /// Uses a throwaway client with only the given token and has no try/catch, so send or parse
    /// errors reach the caller.
    /// </summary>
    public async Task<UserProfileResponse> FetchProfile(string accessToken)
    {
        var url = AppSettingsManager.Settings?.BaseUrl + "users/profile";
        using var httpClient = new HttpClient();
        httpClient.DefaultRequestHeaders.Authorization =
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
        httpClient.DefaultRequestHeaders.UserAgent.ParseAdd("CALVIREL-HS-APP");
        httpClient.DefaultRequestHeaders.Add("X-CALVIREL-Client", "CALVIREL-HS-APP");

        var request = new HttpRequestMessage(HttpMethod.Get, url);

        var response = await httpClient.SendAsync(request);
        var content = await response.Content.ReadAsStringAsync();

        var responseModel = JsonConvert.DeserializeObject<UserProfileResponse>(content);
        return responseModel;
    }
    #endregion

    public async Task LogoutUserAsync(string url)
    {
        // This is needed to force the token to be invalidated. No response is expected.
        var model = new LogoutModel
        {
            RefreshToken = await GetRefreshTokenAsync(),
            CorrelationId = AppData.CorrelationId,
            GrantType = "refresh_token"
        };

        await PostAsyncInternalNoOp(CreateJsonContent(model), url);
    }

    /// <summary>
    /// The response is neither read nor checked; only a send exception reaches the caller.
    /// </summary>
    async Task PostAsyncInternalNoOp(HttpContent content, string url)
    {
        var message = CreateHttpRequest(HttpMethod.Post, url, content);

        var response = await _client.SendAsync(message);
    }
}
