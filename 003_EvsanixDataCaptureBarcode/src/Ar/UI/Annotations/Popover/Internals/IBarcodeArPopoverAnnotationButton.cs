/*
 * Lists the platform side of a popover button. Text and Icon are get-only and fixed at creation,
 * while the other four properties are read-write; the wrapper becomes owner through IOwnedBy.
 */
using Evsanix.DataCapture.Common.Internals;
using Android.Graphics;
using Evsanix.DataCapture.Core.UI.Icon;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Popover.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeArPopoverAnnotationButton"/>.
    /// </summary>
    internal interface IBarcodeArPopoverAnnotationButton : IOwnedBy<BarcodeArPopoverAnnotationButton>
    {
        string Text { get; }
        EvsanixIcon Icon { get; }
        float TextSize { get; set; }
        Typeface Typeface { get; set; }
        Color TextColor { get; set; }
        bool Enabled { get; set; }
    }
}
