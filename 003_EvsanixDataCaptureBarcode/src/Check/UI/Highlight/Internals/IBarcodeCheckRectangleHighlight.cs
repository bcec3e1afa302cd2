/*
 * Declares what a platform rectangle highlight must provide: its barcode, a brush and an optional
 * icon, with no size, plus the back-reference to its managed highlight.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Icon;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Check.UI.Highlight.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeCheckRectangleHighlight"/>.
    /// </summary>
    internal interface IBarcodeCheckRectangleHighlight : IOwner<BarcodeCheckRectangleHighlight>
    {
        Data.Barcode Barcode { get; }
        Brush Brush { get; set; }
        EvsanixIcon? Icon { get; set; }
    }
}
