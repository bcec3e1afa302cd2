/*
 * Declares what the platform highlight behind a BarcodeArRectangleHighlight exposes: the barcode
 * it marks, which cannot be changed, and a brush and icon that can be replaced.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Icon;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeArRectangleHighlight"/>.
    /// </summary>
    internal interface IBarcodeArRectangleHighlight : IOwnedBy<BarcodeArRectangleHighlight>
    {
        Data.Barcode Barcode { get; }
        Brush Brush { get; set; }
        EvsanixIcon Icon { get; set; }
    }
}
