/*
 * Declares what a platform popover button must provide: fixed text and icon, adjustable text size,
 * typeface and color, and an enabled flag. IOwner adds the back-reference to the managed button.
 */
using Android.Graphics;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Icon;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeCheckPopoverAnnotationButton"/>.
    /// </summary>
    internal interface IBarcodeCheckPopoverAnnotationButton : IOwner<BarcodeCheckPopoverAnnotationButton>
    {
        string Text { get; }
        float TextSize { get; set; }
        Typeface? Typeface { get; set; }
        Color TextColor { get; set; }
        bool Enabled { get; set; }
        EvsanixIcon Icon { get; }
    }
}
