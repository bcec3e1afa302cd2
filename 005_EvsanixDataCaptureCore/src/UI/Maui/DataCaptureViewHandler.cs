/*
 * Binds the cross-platform DataCaptureView to the native wrapper view. The property mapper copies
 * each listed bindable property onto the wrapper when that property changes. The command mapper
 * turns the named commands the view sends through Handler.Invoke into wrapper calls. On connect,
 * the handler copies the current values and then tells the view it is ready, so queued commands
 * replay in order. On disconnect, it marks the view not ready, drops queued commands and disposes
 * the wrapper.
 */
using Java.Lang;
using Microsoft.Maui;
using Microsoft.Maui.Handlers;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.UI.Control;
using Evsanix.DataCapture.Core.UI.Maui.Internals;
using Evsanix.DataCapture.Core.UI.Overlay;
using CoreDataCaptureView = Evsanix.DataCapture.Core.UI.DataCaptureView;

namespace Evsanix.DataCapture.Core.UI.Maui;

public class DataCaptureViewHandler : ViewHandler<DataCaptureView, DataCaptureViewMauiWrapper>
{
    /// <summary>
    /// This mapper is built without a parent mapper, so only these eight properties are mapped by
    /// this handler. The command mapper below does chain ViewCommandMapper.
    /// </summary>
    private static readonly IPropertyMapper<DataCaptureView, DataCaptureViewHandler> PropertyMapper = new PropertyMapper<DataCaptureView, DataCaptureViewHandler>
    {
        [nameof(DataCaptureView.DataCaptureContext)] = MapDataCaptureContext,
        [nameof(DataCaptureView.ScanAreaMargins)] = MapScanAreaMargins,
        [nameof(DataCaptureView.PointOfInterest)] = MapPointOfInterest,
        [nameof(DataCaptureView.LogoAnchor)] = MapLogoAnchor,
        [nameof(DataCaptureView.LogoOffset)] = MapLogoOffset,
        [nameof(DataCaptureView.LogoStyle)] = MapLogoStyle,
        [nameof(DataCaptureView.FocusGesture)] = MapFocusGesture,
        [nameof(DataCaptureView.ZoomGesture)] = MapZoomGesture,
    };

    /// <summary>
    /// The keys must match the nameof names that DataCaptureView passes to ExecuteCommand; a
    /// command name with no entry has no mapping to run.
    /// </summary>
    private static readonly CommandMapper<DataCaptureView, DataCaptureViewHandler> CommandMapper = new(ViewCommandMapper)
    {
        [nameof(DataCaptureView.AddOverlay)] = MapAddOverlay,
        [nameof(DataCaptureView.RemoveOverlay)] = MapRemoveOverlay,
        [nameof(DataCaptureView.AddControl)] = MapAddControl,
        [nameof(DataCaptureView.RemoveControl)] = MapRemoveControl,
        [nameof(DataCaptureView.AddListener)] = MapAddListener,
        [nameof(DataCaptureView.RemoveListener)] = MapRemoveListener,
        [nameof(DataCaptureView.SetProperty)] = MapSetProperty,
    };

    public DataCaptureViewHandler(IPropertyMapper mapper, CommandMapper? commandMapper = null) : base(mapper, commandMapper)
    {
    }

    /// <summary>
    /// Supplies the two static mappers above; the other constructor lets a caller pass different
    /// mappers.
    /// </summary>
    public DataCaptureViewHandler() : this(PropertyMapper, CommandMapper)
    {
    }

    protected override void ConnectHandler(DataCaptureViewMauiWrapper platformView)
    {
        base.ConnectHandler(platformView);
        // Runs before NotifyHandlerReady, so commands replayed from the queue reach a wrapper that
        // already has the view's margins, point of interest, logo settings and gestures.
        InitializeView();

        // Notify the virtual view that handler is ready for pending commands
        VirtualView.NotifyHandlerReady();
    }

    protected override void DisconnectHandler(DataCaptureViewMauiWrapper platformView)
    {
        // Notify the virtual view that handler is disconnected
        VirtualView.NotifyHandlerDisconnected();

        // Any command still queued at this point is discarded and is not replayed on a later
        // connection. Marking the view disconnected first makes later commands queue instead of
        // reaching the wrapper disposed next.
        VirtualView.ClearPendingCommands();

        // NotifyHandlerDisconnected has already unhooked the view's SizeChanged forwarding from
        // this wrapper.
        platformView.Dispose();
        base.DisconnectHandler(platformView);
    }

    /// <summary>
    /// DataCaptureContext is not copied here, because CreatePlatformView already passed it to the
    /// core view.
    /// </summary>
    private void InitializeView()
    {
        PlatformView.ScanAreaMargins = VirtualView.ScanAreaMargins;
        PlatformView.PointOfInterest = VirtualView.PointOfInterest;
        PlatformView.LogoAnchor = VirtualView.LogoAnchor;
        PlatformView.LogoOffset = VirtualView.LogoOffset;
        PlatformView.LogoStyle = VirtualView.LogoStyle;
        PlatformView.FocusGesture = VirtualView.FocusGesture;
        PlatformView.ZoomGesture = VirtualView.ZoomGesture;
    }

    private static void MapDataCaptureContext(DataCaptureViewHandler handler, DataCaptureView view) => handler.PlatformView.DataCaptureContext = view.DataCaptureContext;

    private static void MapScanAreaMargins(DataCaptureViewHandler handler, DataCaptureView view) => handler.PlatformView.ScanAreaMargins = view.ScanAreaMargins;

    private static void MapPointOfInterest(DataCaptureViewHandler handler, DataCaptureView view) => handler.PlatformView.PointOfInterest = view.PointOfInterest;

    private static void MapLogoAnchor(DataCaptureViewHandler handler, DataCaptureView view) => handler.PlatformView.LogoAnchor = view.LogoAnchor;

    private static void MapLogoOffset(DataCaptureViewHandler handler, DataCaptureView view) => handler.PlatformView.LogoOffset = view.LogoOffset;

    private static void MapLogoStyle(DataCaptureViewHandler handler, DataCaptureView view) => handler.PlatformView.LogoStyle = view.LogoStyle;

    private static void MapFocusGesture(DataCaptureViewHandler handler, DataCaptureView view) => handler.PlatformView.FocusGesture = view.FocusGesture;

    private static void MapZoomGesture(DataCaptureViewHandler handler, DataCaptureView view) => handler.PlatformView.ZoomGesture = view.ZoomGesture;

    /// <summary>
    /// Arguments arrive as object, and an argument of any other type is ignored without error;
    /// every command map below follows the same pattern.
    /// </summary>
    private static void MapAddOverlay(DataCaptureViewHandler handler, DataCaptureView view, object arg)
    {
        if (arg is IDataCaptureOverlay overlay)
        {
            handler.PlatformView.AddOverlay(overlay);
        }
    }

    private static void MapRemoveOverlay(DataCaptureViewHandler handler, DataCaptureView view, object arg)
    {
        if (arg is IDataCaptureOverlay overlay)
        {
            handler.PlatformView.RemoveOverlay(overlay);
        }
    }

    private static void MapAddControl(DataCaptureViewHandler handler, DataCaptureView view, object arg)
    {
        if (arg is IControl control)
        {
            handler.PlatformView.AddControl(control);
        }
    }

    private static void MapRemoveControl(DataCaptureViewHandler handler, DataCaptureView view, object arg)
    {
        if (arg is IControl control)
        {
            handler.PlatformView.RemoveControl(control);
        }
    }

    private static void MapAddListener(DataCaptureViewHandler handler, DataCaptureView view, object arg)
    {
        if (arg is IDataCaptureViewListener listener)
        {
            handler.PlatformView.AddListener(listener);
        }
    }

    private static void MapRemoveListener(DataCaptureViewHandler handler, DataCaptureView view, object arg)
    {
        if (arg is IDataCaptureViewListener listener)
        {
            handler.PlatformView.RemoveListener(listener);
        }
    }

    /// <summary>
    /// Unpacks the PropertyArg built by DataCaptureView.SetProperty into the name and value the
    /// wrapper takes.
    /// </summary>
    private static void MapSetProperty(DataCaptureViewHandler handler, DataCaptureView view, object arg)
    {
        if (arg is PropertyArg property)
        {
            handler.PlatformView.SetProperty(property.Name, property.Value);
        }
    }

    protected override DataCaptureViewMauiWrapper CreatePlatformView()
    {
        var mauiWrapper = new DataCaptureViewMauiWrapper(Context);
        // The core view is built from the context the view holds at creation time and is then
        // attached to the wrapper with SetOwner.
        mauiWrapper.SetOwner(CoreDataCaptureView.Create(VirtualView.DataCaptureContext));

        return mauiWrapper;
    }
}
