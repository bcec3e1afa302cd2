/*
 * Holds the string fields of a payment session reply as settable properties; StripeWidgetPage
 * keeps one and passes it to CcgPaymentCompleted handlers.
 */
using Microsoft.Maui.Controls.Shapes;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order;

public class SessionIdResponse
{
    public SessionIdResponse()
    {
    }

    public string Url { get; set; }
    public string Status { get; set; }
    public string SessionId { get; set; }
    public string AppEnvironment { get; set; }
    public string Cdn { get; set; }
    public string HostedUrl { get; set; }
}
