// Stand-in for the Android device (see README): a page's handler. The device's screen reads the
// page itself, so the page's platform view is a plain object; MAUI's net10.0 build has none, and
// MAUI subscribes a window to its alerts only once the window's page has a handler.
using Microsoft.Maui.Handlers;

namespace Device;

sealed class ScreenPageHandler : PageHandler
{
    protected override object CreatePlatformView() => new object();
}
