/*
 * Declares what a platform circle highlight must provide: its barcode, a brush, an optional icon
 * and a size, plus the back-reference to its managed highlight.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Icon;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Check.UI.Highlight.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeCheckCircleHighlight"/>.
    /// </summary>
    internal interface IBarcodeCheckCircleHighlight : IOwner<BarcodeCheckCircleHighlight>
    {
        Data.Barcode Barcode { get; }
        Brush Brush { get; set; }
        EvsanixIcon? Icon { get; set; }
        float Size { get; set; }
    }
}
