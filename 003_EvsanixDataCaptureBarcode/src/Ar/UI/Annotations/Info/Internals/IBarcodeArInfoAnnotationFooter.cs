/*
 * Lists the platform side of an info-annotation footer: six read-write properties the wrapper
 * forwards one to one, with the wrapper set as owner through IOwnedBy.
 */
using Evsanix.DataCapture.Common.Internals;
using Android.Graphics;
using Evsanix.DataCapture.Core.UI.Icon;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeArInfoAnnotationFooter"/>.
    /// </summary>
    internal interface IBarcodeArInfoAnnotationFooter : IOwnedBy<BarcodeArInfoAnnotationFooter>
    {
        string Text { get; set; }
        float TextSize { get; set; }
        Typeface Typeface { get; set; }
        Color TextColor { get; set; }
        EvsanixIcon Icon { get; set; }
        Color BackgroundColor { get; set; }
    }
}
