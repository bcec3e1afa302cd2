using System;
using System.Collections.Concurrent;
using Java.Lang;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Handlers;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.UI.Control;
using Evsanix.DataCapture.Core.UI.Gestures;
using Evsanix.DataCapture.Core.UI.Maui.Internals;
using Evsanix.DataCapture.Core.UI.Overlay;
using CoreDataCaptureView = Evsanix.DataCapture.Core.UI.DataCaptureView;
using System.Threading;

namespace Evsanix.DataCapture.Core.UI.Maui;

/// <summary>
/// Cross-platform scanning view. Settings are bindable properties pushed by the handler; imperative
/// calls go through commands that queue until the handler reports ready.
/// </summary>
public class DataCaptureView : View
{
    // Properties need to be defined outside of handler since it could be called independently.
    public static readonly BindableProperty DataCaptureContextProperty =
        BindableProperty.Create(nameof(DataCaptureContext),
                                typeof(DataCaptureContext),
                                typeof(DataCaptureView),
                                defaultBindingMode: BindingMode.OneTime);

    public static readonly BindableProperty ScanAreaMarginsProperty =
       BindableProperty.Create(nameof(ScanAreaMargins),
                               typeof(MarginsWithUnit),
                               typeof(DataCaptureView),
                               defaultValue: MarginsWithUnit.Zero);

    public static readonly BindableProperty PointOfInterestProperty =
        BindableProperty.Create(nameof(PointOfInterest),
                                typeof(PointWithUnit),
                                typeof(DataCaptureView),
                                defaultValue: new PointWithUnit(
                                        new FloatWithUnit(0.5F, MeasureUnit.Fraction),
                                        new FloatWithUnit(0.5F, MeasureUnit.Fraction)
                                ));

    public static readonly BindableProperty LogoAnchorProperty =
        BindableProperty.Create(nameof(LogoAnchor),
                                typeof(Anchor),
                                typeof(DataCaptureView),
                                defaultValue: Anchor.BottomRight);

    public static readonly BindableProperty LogoOffsetProperty =
        BindableProperty.Create(nameof(LogoOffset),
                                typeof(PointWithUnit),
                                typeof(DataCaptureView),
                                defaultValue: PointWithUnit.Zero);

    public static readonly BindableProperty LogoStyleProperty =
        BindableProperty.Create(nameof(LogoStyle),
                                typeof(LogoStyle),
                                typeof(DataCaptureView),
                                defaultValue: LogoStyle.Extended);

    public static readonly BindableProperty FocusGestureProperty = BindableProperty.Create(nameof(FocusGesture),
                                                          typeof(IFocusGesture),
                                                          typeof(DataCaptureView),
                                                          new TapToFocus()
                                                        );

    public static readonly BindableProperty ZoomGestureProperty = BindableProperty.Create(nameof(ZoomGesture),
                                                         typeof(IZoomGesture),
                                                         typeof(DataCaptureView),
                                                         new SwipeToZoom()
                                                        );

    // Pending commands queue for commands issued before handler connection
    // Uses ConcurrentQueue for thread safety since InvokeCommand is synchronous and thread-safe
    // but can be called before handler initialization.
    private readonly ConcurrentQueue<PendingCommand> pendingCommands = new ConcurrentQueue<PendingCommand>();
    // Lock object for handler readiness state
    private readonly Lock commandLock = new();
    /// <summary>
    /// Written only under commandLock; volatile lets readers outside the lock see the latest value.
    /// </summary>
    private volatile bool isHandlerReady = false;

    // Event fired when handler is ready - allows listeners to reinject observers etc.
    public event EventHandler? HandlerReady;

    // Record to hold pending command information
    private record PendingCommand(string CommandName, object? Parameter);

    // Internal method called by handler when it's connected and ready
    internal void NotifyHandlerReady()
    {
        // Setting the flag and draining the queue under one lock keeps ExecuteCommand from
        // invoking directly while older queued commands are still pending, preserving call order.
        using (commandLock.EnterScope())
        {
            isHandlerReady = true;
            ReplayPendingCommands();
        }

        AttachSizeChanged();

        // Fire event outside of lock to avoid deadlocks
        HandlerReady?.Invoke(this, EventArgs.Empty);
    }

    // Internal method called by handler when it's disconnected
    internal void NotifyHandlerDisconnected()
    {
        using (commandLock.EnterScope())
        {
            isHandlerReady = false;
        }

        if (sizeChangedSource != null)
        {
            sizeChangedSource.SizeChanged -= OnPlatformSizeChanged;
            sizeChangedSource = null;
        }
    }

    // Helper to execute a command, queuing it if handler is not ready yet.
    // Properly handles the race condition where the handler disconnects
    // between reading the flag and invoking the command.
    private void ExecuteCommand(string commandName, object? parameter)
    {
        using (commandLock.EnterScope())
        {
            // Both checks are needed: the flag can be true after Handler was replaced, and Handler
            // can be set before ConnectHandler has finished.
            if (isHandlerReady && Handler != null)
            {
                Handler.Invoke(commandName, parameter);
            }
            else
            {
                // Queue is thread-safe, enqueue the command
                pendingCommands.Enqueue(new PendingCommand(commandName, parameter));
            }
        }
    }

    // Replay all pending commands once handler is ready.
    // Must be called while holding commandLock to prevent race conditions.
    private void ReplayPendingCommands()
    {
        // With no handler the queue is left intact, so the commands survive for a later
        // NotifyHandlerReady.
        if (Handler == null)
        {
            return;
        }

        // Dequeue and replay pending commands in order (FIFO)
        // ConcurrentQueue.TryDequeue is thread-safe
        while (pendingCommands.TryDequeue(out var pendingCommand))
        {
            // One failing command must not stop the rest from being replayed; the failure is
            // dropped silently.
            try
            {
                Handler.Invoke(pendingCommand.CommandName, pendingCommand.Parameter);
            }
            catch
            {
                // Ignore exceptions during replay to ensure all commands have a chance to execute
            }
        }
    }

    /// <summary>
    /// Clears all pending commands that were queued before the handler connected.
    /// Useful for error recovery or when commands are no longer needed.
    /// </summary>
    public void ClearPendingCommands()
    {
        using (commandLock.EnterScope())
        {
            // Dequeue all pending commands (thread-safe)
            while (pendingCommands.TryDequeue(out _))
            {
                // Discard each command
            }
        }
    }

    /// <summary>
    /// Gets the number of pending commands waiting to be executed once the handler is ready.
    /// </summary>
    public int PendingCommandCount => pendingCommands.Count;

    /// <summary>
    /// Without a context, CreatePlatformView passes null to the native view; set the context before
    /// the handler connects.
    /// </summary>
    public DataCaptureView() { }

    public DataCaptureView(DataCaptureContext dataCaptureContext)
    {
        // The context binding is OneTime, so it is meant to be set once, before the native view is
        // created.
        SetValue(DataCaptureContextProperty, dataCaptureContext);
    }

    public DataCaptureContext? DataCaptureContext => GetValue(DataCaptureContextProperty) as DataCaptureContext;

    public MarginsWithUnit ScanAreaMargins
    {
        get => (MarginsWithUnit)GetValue(ScanAreaMarginsProperty);
        set => SetValue(ScanAreaMarginsProperty, value);
    }

    public PointWithUnit PointOfInterest
    {
        get => (PointWithUnit)GetValue(PointOfInterestProperty);
        set => SetValue(PointOfInterestProperty, value);
    }

    public Anchor LogoAnchor
    {
        get => (Anchor)GetValue(LogoAnchorProperty);
        set => SetValue(LogoAnchorProperty, value);
    }

    public PointWithUnit LogoOffset
    {
        get => (PointWithUnit)GetValue(LogoOffsetProperty);
        set => SetValue(LogoOffsetProperty, value);
    }

    public LogoStyle LogoStyle
    {
        get => (LogoStyle)GetValue(LogoStyleProperty);
        set => SetValue(LogoStyleProperty, value);
    }

    /// <summary>
    /// The focus gesture that is called when the view is focused (tapped by default).
    /// </summary>
    public IFocusGesture? FocusGesture
    {
        get => GetValue(FocusGestureProperty) as IFocusGesture;
        set => SetValue(FocusGestureProperty, value);
    }

    /// <summary>
    /// The zoom gesture that is called when the view is zoomed (swiped by default).
    /// </summary>
    public IZoomGesture? ZoomGesture
    {
        get => GetValue(ZoomGestureProperty) as IZoomGesture;
        set => SetValue(ZoomGestureProperty, value);
    }

    private EventHandler<DataCaptureViewEventArgs>? sizeChanged;
    private DataCaptureViewMauiWrapper? sizeChangedSource;

    /// <summary>
    /// Subscribers are kept on this view and forwarded from the native view whenever the handler
    /// is ready, so adding before the handler exists is kept.
    /// </summary>
    public event EventHandler<DataCaptureViewEventArgs> SizeChanged
    {
        add
        {
            sizeChanged += value;
            AttachSizeChanged();
        }
        remove
        {
            sizeChanged -= value;
        }
    }

    private void AttachSizeChanged()
    {
        var platformView = Handler?.PlatformView as DataCaptureViewMauiWrapper;
        if (ReferenceEquals(platformView, sizeChangedSource))
        {
            return;
        }

        if (sizeChangedSource != null)
        {
            sizeChangedSource.SizeChanged -= OnPlatformSizeChanged;
        }

        sizeChangedSource = platformView;
        if (platformView != null)
        {
            platformView.SizeChanged += OnPlatformSizeChanged;
        }
    }

    private void OnPlatformSizeChanged(object? sender, DataCaptureViewEventArgs e)
    {
        sizeChanged?.Invoke(sender, e);
    }

    /// <summary>
    /// Add the overlay to the view.
    /// </summary>
    /// <param name="overlay">Object representing the overlay to be added.</param>
    public void AddOverlay(IDataCaptureOverlay overlay)
    {
        ExecuteCommand(nameof(AddOverlay), overlay);
    }

    public void RemoveOverlay(IDataCaptureOverlay overlay)
    {
        ExecuteCommand(nameof(RemoveOverlay), overlay);
    }

    public void AddControl(IControl control)
    {
        ExecuteCommand(nameof(AddControl), control);
    }

    public void RemoveControl(IControl control)
    {
        ExecuteCommand(nameof(RemoveControl), control);
    }

    public void AddListener(IDataCaptureViewListener listener)
    {
        ExecuteCommand(nameof(AddListener), listener);
    }

    public void RemoveListener(IDataCaptureViewListener listener)
    {
        ExecuteCommand(nameof(RemoveListener), listener);
    }

    public void SetProperty(string name, object value)
    {
        ExecuteCommand(nameof(SetProperty), new PropertyArg(name, value));
    }

    public Point MapFramePointToView(Point point)
    {
        if (Handler?.PlatformView is DataCaptureViewMauiWrapper platformView)
        {
            return platformView.MapFramePointToView(point);
        }

        // Returns Point.Zero while no native view exists, which cannot be told apart from a real
        // mapping to the origin.
        return Point.Zero;
    }

    public Quadrilateral MapFrameQuadrilateralToView(Quadrilateral quadrilateral)
    {
        if (Handler?.PlatformView is DataCaptureViewMauiWrapper platformView)
        {
            return platformView.MapFrameQuadrilateralToView(quadrilateral);
        }

        // Same fallback as MapFramePointToView: Quadrilateral.Zero when not connected.
        return Quadrilateral.Zero;
    }
}
