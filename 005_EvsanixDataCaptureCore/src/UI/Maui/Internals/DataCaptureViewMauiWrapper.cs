/*
 * Android CoordinatorLayout that hosts a DataCaptureView owner as its child view and forwards each
 * property, method and event shown here directly to that owner. SetOwner must be called before the
 * layout is attached to a window, because attaching adds Owner as a child and reading any
 * forwarded member goes through Owner. Detaching removes that same child again, so each
 * attach/detach cycle adds and removes it once. Disposing the wrapper also disposes the owner.
 */
using System;
using Android.Content;
using AndroidX.CoordinatorLayout.Widget;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.UI.Internals;

namespace Evsanix.DataCapture.Core.UI.Maui.Internals;
using DataCaptureView = Evsanix.DataCapture.Core.UI.DataCaptureView;

public sealed class DataCaptureViewMauiWrapper : CoordinatorLayout, IDataCaptureView, IOwnedBy<DataCaptureView>, IDisposable
{
    /// <summary>
    /// Holds the single owning DataCaptureView that Owner reads and SetOwner assigns.
    /// </summary>
    private readonly OwnershipHandler<DataCaptureView> ownershipHandler = new();

    public DataCaptureViewMauiWrapper(Context context) : base(context)
    {
    }

    public override void OnAttachedToWindow()
    {
        base.OnAttachedToWindow();

        // Owner is added on every attach and removed on every detach, so the same view is never
        // left parented here across cycles.
        AddView(Owner);
    }

    public override void OnDetachedFromWindow()
    {
        // Sends the current visibility down the subtree while Owner is still a child, before
        // RemoveView detaches it.
        DispatchWindowVisibilityChanged(Visibility);
        RemoveView(Owner);

        base.OnDetachedFromWindow();
    }

    public DataCaptureView Owner => ownershipHandler.Owner;

    public void SetOwner(DataCaptureView owner) => ownershipHandler.SetOwner(owner);

    public DataCaptureContext DataCaptureContext
    {
        get => Owner.DataCaptureContext;
        set => Owner.DataCaptureContext = value;
    }

    public PointWithUnit PointOfInterest
    {
        get => Owner.PointOfInterest;
        set => Owner.PointOfInterest = value;
    }

    public MarginsWithUnit ScanAreaMargins
    {
        get => Owner.ScanAreaMargins;
        set => Owner.ScanAreaMargins = value;
    }

    public PointWithUnit LogoOffset
    {
        get => Owner.LogoOffset;
        set => Owner.LogoOffset = value;
    }

    public Anchor LogoAnchor
    {
        get => Owner.LogoAnchor;
        set => Owner.LogoAnchor = value;
    }

    public LogoStyle LogoStyle
    {
        get => Owner.LogoStyle;
        set => Owner.LogoStyle = value;
    }

    public Gestures.IFocusGesture FocusGesture
    {
        get => Owner.FocusGesture;
        set => Owner.FocusGesture = value;
    }

    public Gestures.IZoomGesture ZoomGesture
    {
        get => Owner.ZoomGesture;
        set => Owner.ZoomGesture = value;
    }

    public void AddOverlay(Overlay.IDataCaptureOverlay overlay)
        => Owner.AddOverlay(overlay);

    public void RemoveOverlay(Overlay.IDataCaptureOverlay overlay)
        => Owner.RemoveOverlay(overlay);

    public void AddListener(IDataCaptureViewListener listener)
        => Owner.AddListener(listener);

    public void RemoveListener(IDataCaptureViewListener listener)
        => Owner.RemoveListener(listener);

    public void AddControl(Control.IControl control)
        => Owner.AddControl(control);

    public void RemoveControl(Control.IControl control)
        => Owner.RemoveControl(control);

    public void SetProperty(string name, object value)
        => Owner.SetProperty(name, value);

    public Point MapFramePointToView(Point point)
        => Owner.MapFramePointToView(point);

    public Quadrilateral MapFrameQuadrilateralToView(Quadrilateral quadrilateral)
        => Owner.MapFrameQuadrilateralToView(quadrilateral);

    public event EventHandler<DataCaptureViewEventArgs> SizeChanged
    {
        // Handlers are attached to the owner's event and not stored here, so subscribing and
        // unsubscribing both need Owner to be set.
        add => Owner.SizeChanged += value;
        remove => Owner.SizeChanged -= value;
    }

    protected override void Dispose(bool disposing)
    {
        // The owner is disposed only on explicit disposal, not on the finalizer path where
        // disposing is false.
        if (disposing)
        {
            Owner.Dispose();
        }

        base.Dispose(disposing);
    }
}
