// Stand-in for the Android platform (see README): a window's handler. As in MAUI's Android build,
// its platform view is the window's Activity, and the window's content (its page) becomes the
// activity's content, which gives the page its handler; MAUI's net10.0 build does neither.
using Android.App;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;

namespace Microsoft.Maui;

sealed class PlatformWindowHandler : WindowHandler
{
    static readonly IPropertyMapper<IWindow, IWindowHandler> PlatformMapper = new PropertyMapper<IWindow, IWindowHandler>(Mapper)
    {
        [nameof(IWindow.Content)] = (handler, window) => window.Content?.ToPlatform(handler.MauiContext),
    };

    public PlatformWindowHandler()
        : base(PlatformMapper)
    {
    }

    protected override object CreatePlatformElement() => MauiContext.Services.GetRequiredService<Activity>();
}
