/*
 * Defines the contract that BarcodeBatchBasicOverlay forwards its members to and that the
 * registered factory has to satisfy. It also holds a shared static delegate that turns a managed
 * style into its native default brush, through a static call on the Android proxy.
 */
using BrushProxy = Evsanix.DataCapture.Core.UI.Style.Brush;
using Evsanix.DataCapture.Barcode.Batch.Data;
using Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Internals
{
  internal interface IBarcodeBatchBasicOverlay : IOwner<BarcodeBatchBasicOverlay>
  {
    IBarcodeBatchBasicOverlayListener? Listener { get; set; }
    /// <summary>
    /// Uses the alias BrushProxy, which here names the managed Brush type, not a platform proxy.
    /// </summary>
    BrushProxy? Brush { get; set; }
    void SetBrushForTrackedBarcode(TrackedBarcode trackedBarcode, BrushProxy brush);
    void ClearTrackedBarcodeBrushes();
    bool ShouldShowScanAreaGuides { get; set; }
    BarcodeBatchBasicOverlayStyle Style { get; }

    /// <summary>
    /// Passes the style's native constant to the native call and wraps the brush it returns.
    /// </summary>
    public static System.Func<BarcodeBatchBasicOverlayStyle, BrushProxy> DefaultBrushForStyle { get; } =
      (style) => new BrushProxy(BarcodeBatchBasicOverlayProxy.DefaultBrushForStyleProxy(style.ToNative()));
  }
}
