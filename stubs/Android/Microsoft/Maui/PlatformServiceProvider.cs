// Stand-in for the Android platform (see README): the services of a MAUI context that this
// platform makes. As in MAUI's Android build, a context answers first with the platform's own
// object (the Application, or a window's Activity), then with the app's services; after those come
// the services the host added (MauiApplication.HostServices).
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Hosting;

namespace Microsoft.Maui;

sealed class PlatformServiceProvider : IKeyedServiceProvider
{
    readonly IServiceProvider services;
    readonly object platformObject;

    PlatformServiceProvider(IServiceProvider services, object platformObject)
    {
        this.services = services;
        this.platformObject = platformObject;
    }

    /// <summary>MAUI's application and window scopes: a context with the platform's object, whose
    /// scoped services are initialized.</summary>
    internal static MauiContext MakeScope(IServiceProvider services, object platformObject)
    {
        var context = new MauiContext(new PlatformServiceProvider(services, platformObject));
        foreach (var service in context.Services.GetServices<IMauiInitializeScopedService>())
            service.Initialize(context.Services);
        return context;
    }

    public object GetService(Type serviceType)
        => (serviceType.IsInstanceOfType(platformObject) ? platformObject : null)
            ?? services.GetService(serviceType)
            ?? MauiApplication.Host?.GetService(serviceType);

    public object GetKeyedService(Type serviceType, object serviceKey)
        => ((IKeyedServiceProvider)services).GetKeyedService(serviceType, serviceKey)
            ?? MauiApplication.Host?.GetKeyedService(serviceType, serviceKey);

    public object GetRequiredKeyedService(Type serviceType, object serviceKey)
        => GetKeyedService(serviceType, serviceKey)
            ?? throw new InvalidOperationException($"No service for type '{serviceType}' has been registered.");
}
