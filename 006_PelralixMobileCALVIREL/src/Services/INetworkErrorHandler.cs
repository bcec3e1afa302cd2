/*
 * Sign-out reasons plus a handler contract for failed HTTP responses, optionally with a retry
 * action, or for exceptions alongside a response.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Pelralix.Mobile.CALVIREL.Services
{
    public enum SignOutReason
    {
        Default = 0,
        Unauthorized,
        SignOut
    }

    public interface INetworkErrorHandler
    {
        Task OnError(HttpResponseMessage response, Action retryAction = null);
        Task OnError(Exception ex, HttpResponseMessage response);
    }
}
