using System;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.DependencyInjection;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Core;

/// <summary>
/// Registration helpers run while the service collection is built, so every camera and context
/// lookup happens once, eagerly, before the app starts.
/// </summary>
public static class DependencyInjectionExtension
{
    /// <summary>
    /// Initializes the shared context before registering it, so the singleton handed out by the
    /// container is the same object as DataCaptureContext.SharedInstance.
    /// </summary>
    public static IServiceCollection AddDataCaptureContext(this IServiceCollection services, string licenseKey)
    {
        DataCaptureContext.Initialize(licenseKey);
        // Registers the existing instance rather than a factory, so Initialize must have run
        // first; reordering these two lines would register whatever SharedInstance held before.
        services.AddSingleton(DataCaptureContext.SharedInstance);

        return services;
    }

    /// <summary>
    /// Initialize the data capture context with the license key and optional DataCaptureContextSettings or null.
    /// </summary>
    /// <param name="licenseKey">Your Evsanix Data Capture SDK license key.</param>
    /// <param name="deviceName">A unique name for this device. This will be used to report capture from this application to Evsanix.</param>
    /// <param name="externalId">The ID used to identify the user. This will be used to report capture from this application to Evsanix.</param>
    /// <returns>
    /// The service collection, with the shared <see cref="DataCaptureContext"/> registered as a singleton.
    /// </returns>
    /// <remarks>
    /// The data capture context is a singleton. You have to either initialize it, or retrieve the singleton instance in your app or extension. To set the license key while using MAUI use the <see cref="AddDataCaptureContext(Microsoft.Extensions.DependencyInjection.IServiceCollection,string,string,string,Evsanix.DataCapture.Core.Capture.DataCaptureContextSettings)"/> method.
    /// </remarks>
    public static IServiceCollection AddDataCaptureContext(this IServiceCollection services, string licenseKey, string deviceName, string externalId,
        DataCaptureContextSettings settings)
    {
        // Same order rule as the license-only overload: Initialize first, then register the shared
        // instance.
        DataCaptureContext.Initialize(licenseKey, deviceName, externalId, settings);
        services.AddSingleton(DataCaptureContext.SharedInstance);

        return services;
    }

    /// <summary>
    /// Try to fetch the default camera and register it as a singleton.
    /// </summary>
    /// <returns>
    /// The service collection, with the default camera registered:
    /// 1. The default camera is a wide-angle camera that has auto-focus.
    /// 2. When there is no such camera, any back camera will be returned.
    /// 3. When there is no back camera, any front camera will be returned.
    /// 4. null when there is no camera at all.
    /// </returns>
    public static IServiceCollection AddDefaultCamera(this IServiceCollection services)
    {
        // The camera is resolved at registration time; if GetDefaultCamera yields null, the value
        // passed to AddSingleton is null and registration may fail or resolve to nothing.
        services.AddSingleton(Camera.GetDefaultCamera());

        return services;
    }

    /// <summary>
    /// The delegate mutates a configuration that starts with fresh CameraSettings and the default
    /// CameraPosition; whatever it leaves unset keeps those defaults.
    /// </summary>
    public static IServiceCollection AddCamera(this IServiceCollection services, Action<CameraConfiguration> configureDelegate)
    {
        var cameraConfiguration = new CameraConfiguration(new CameraSettings());
        // A null delegate throws here, before any camera is requested.
        configureDelegate.Invoke(cameraConfiguration);

        var camera = Camera.GetCamera(cameraConfiguration.Position, cameraConfiguration.Settings);
        services.AddSingleton(camera);

        return services;
    }

    /// <summary>
    /// Mutable holder passed to the AddCamera delegate; the delegate may replace Settings entirely
    /// as well as change Position.
    /// </summary>
    public sealed class CameraConfiguration
    {
        public CameraConfiguration(CameraSettings settings)
        {
            Settings = settings;
        }

        public CameraPosition Position { get; set; }

        public CameraSettings Settings { get; set; }
    }
}
