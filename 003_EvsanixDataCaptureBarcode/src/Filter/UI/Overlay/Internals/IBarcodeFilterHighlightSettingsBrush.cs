/*
 * A platform-side, read-only view of a brush-based filter highlight: the brush it draws with and
 * the highlight type it reports.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeFilterHighlightSettingsBrush"/>.
    /// </summary>
    internal interface IBarcodeFilterHighlightSettingsBrush : IOwner<BarcodeFilterHighlightSettingsBrush>
    {
        Brush Brush { get; }
        BarcodeFilterHighlightType HighlightType { get; }
    }
}
