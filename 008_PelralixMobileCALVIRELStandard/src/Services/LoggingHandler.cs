namespace Pelralix.Mobile.CALVIREL.Standard.Services;

/// <summary>
/// Writes each request and the status it got back to the console, then passes the response on
/// unchanged.
/// </summary>
public class LoggingHandler : DelegatingHandler
{
    public LoggingHandler(HttpMessageHandler innerHandler) : base(innerHandler)
    {
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        Console.WriteLine($"{request.Method} {request.RequestUri}");
        var response = await base.SendAsync(request, cancellationToken);
        Console.WriteLine($"{(int)response.StatusCode} {request.Method} {request.RequestUri}");
        return response;
    }
}
