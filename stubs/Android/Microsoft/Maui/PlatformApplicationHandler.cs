// Stand-in for the Android platform (see README): the application's handler. As in MAUI's Android
// build, its platform view is the Android Application; MAUI's net10.0 build has none.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Handlers;

namespace Microsoft.Maui;

sealed class PlatformApplicationHandler : ApplicationHandler
{
    protected override object CreatePlatformElement() => MauiContext.Services.GetRequiredService<Android.App.Application>();
}
