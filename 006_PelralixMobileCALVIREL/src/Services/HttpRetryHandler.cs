/*
 * A DelegatingHandler that sends each request through its inner handler for up to _retryCount
 * attempts. A success response is returned at once. On a 401 with a stored refresh token, it gets
 * a new access token from the API manager, rewrites the bearer header and resends within the same
 * attempt. A 401 without a refresh token, or a 400, goes to HandleBadRequest, which can sign the
 * user out through AuthenticationService. If no attempt succeeds, the last failed response is
 * returned.
 */
using Newtonsoft.Json;
using Pelralix.Mobile.CALVIREL.Models;
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Pelralix.Mobile.CALVIREL.Services
{
    /// <summary>
    /// Retry Http that checks for 401 and then refreshes a token and retries Http message.
    /// If not able to refresh token, then it will attempt to sign out
    /// </summary>
    public class HttpRetryHandler : DelegatingHandler
    {
        /// <summary>
        /// Total number of attempts, not extra retries. The default of 1 means a single pass, and 0
        /// sends nothing and returns null.
        /// </summary>
        int _retryCount;
        /// <summary>
        /// Milliseconds, converted from seconds: 1 becomes 1000. The delay also runs after the
        /// final failed attempt, before the response is returned.
        /// </summary>
        int _waitInterval;
        // The app's API client, which keeps the log-in's refresh token and refreshes the access token.
        readonly Standard.Services.IApiManager _apiManager;

        public HttpRetryHandler(HttpMessageHandler innerHandler, Standard.Services.IApiManager apiManager, int retryCount = 1, int intervalInSeconds = 1) : base(innerHandler)
        {
            _apiManager = apiManager;
            this._retryCount = retryCount;
            this._waitInterval = intervalInSeconds * 1000;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            HttpResponseMessage response = null;

            for (int i = 0; i < _retryCount; i++)
            {
                response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);

                if (response.IsSuccessStatusCode)
                {
                    return response;
                }

                if (response.StatusCode == HttpStatusCode.Unauthorized)
                {
                    if (string.IsNullOrEmpty(await _apiManager.GetRefreshTokenAsync().ConfigureAwait(false)))
                    {
                        // The loop continues after this call and can send the request again even
                        // if it just signed the user out.
                        await HandleBadRequest(response);
                    }
                    else
                    {
                        var newAccessToken = await _apiManager.RefreshAccessTokenAsync().ConfigureAwait(false);

                        // The same request object is sent again, now carrying the refreshed token.
                        request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("bearer", newAccessToken);
                        // This response replaces the earlier one. If it also fails,
                        // HandleBadRequest is not called, and control goes to the delay and the
                        // next attempt.
                        response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);

                        if (response.IsSuccessStatusCode)
                        {
                            return response;
                        }
                    }
                }
                else if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    await HandleBadRequest(response);
                }

                if (_waitInterval > 0)
                {
                    await Task.Delay(_waitInterval);
                }
            }

            return response;
        }

        /// <summary>
        /// Reads the error body. An "invalid_grant" error signs out only when the request's bearer
        /// value equals the current AuthenticationService.Token. Any 401 with a body signs out, and
        /// so does an empty body. Any exception, such as unparsable JSON or a missing Authorization
        /// header, also signs out. A 400 with another error code leaves the session in place.
        /// </summary>
        async Task HandleBadRequest(HttpResponseMessage response)
        {
            try
            {
                var str = await response.Content.ReadAsStringAsync();

                if (!string.IsNullOrEmpty(str))
                {
                    var errorObj = JsonConvert.DeserializeObject<HttpErrorResponseModel>(str);

                    if (errorObj.Error == "invalid_grant")
                    {
                        if (AuthenticationService.Token == response.RequestMessage.Headers.Authorization.Parameter)
                            await AuthenticationService.SignOutAsync(SignOutReason.Default);
                    }

                    if (response.StatusCode == HttpStatusCode.Unauthorized)
                    {
                        await AuthenticationService.SignOutAsync(SignOutReason.Default);
                    }
                }
                else
                {
                    await AuthenticationService.SignOutAsync(SignOutReason.Default);
                }
            }
            catch (Exception)
            {
                await AuthenticationService.SignOutAsync(SignOutReason.Default);
            }
        }
    }
}
