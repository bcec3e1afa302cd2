namespace Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;

/// <summary>
/// One analytics event: Action names the event, the others describe it.
/// </summary>
public class AppTrackingEvent
{
    public string Category { get; set; }
    public string Action { get; set; }
    public string Event { get; set; }
    public string EventLabel { get; set; }
}
