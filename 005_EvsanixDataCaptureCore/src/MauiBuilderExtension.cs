/*
 * Hooks the capture core into a MAUI app builder. After the core is initialized, an optional
 * callback receives a small builder whose AddDataCaptureView registers the view-to-handler
 * mapping, so the DataCaptureView control can be rendered in pages.
 */
using System;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.LifecycleEvents;
using Evsanix.DataCapture.Core.UI.Maui;
using Evsanix.DataCapture.Core.UI.Maui.Internals;

namespace Evsanix.DataCapture.Core;

public static class MauiBuilderExtension
{
    /// <summary>
    /// EvsanixCaptureCore.Initialize runs on every call, even when no delegate is given and no
    /// handlers are registered.
    /// </summary>
    public static MauiAppBuilder UseEvsanixCore(this MauiAppBuilder builder, Action<DalriVanBuilder>? configureDelegate = null)
    {
        EvsanixCaptureCore.Initialize();

        if (configureDelegate == null)
        {
            return builder;
        }

        var evsanixBuilder = new DalriVanBuilder(builder);
        configureDelegate.Invoke(evsanixBuilder);
        return builder;
    }

    /// <summary>
    /// Holds the app builder through its primary constructor, and each Add method returns this, so
    /// registrations can be chained inside the callback.
    /// </summary>
    public class DalriVanBuilder(MauiAppBuilder builder)
    {
        public DalriVanBuilder AddDataCaptureView()
        {
            builder.ConfigureMauiHandlers(handlersCollection =>
            {
                handlersCollection.AddHandler<DataCaptureView, DataCaptureViewHandler>();
            });

            return this;
        }
    }
}
