/*
 * Lists the platform side of a status-icon annotation: a get-only barcode and six read-write
 * display properties, all forwarded one to one by the wrapper, which becomes owner through
 * IOwnedBy.
 */
using Evsanix.DataCapture.Common.Internals;
using Android.Graphics;
using Evsanix.DataCapture.Core.UI.Icon;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeArStatusIconAnnotation"/>.
    /// </summary>
    internal interface IBarcodeArStatusIconAnnotation : IOwnedBy<BarcodeArStatusIconAnnotation>
    {
        Data.Barcode Barcode { get; }
        BarcodeArAnnotationTrigger AnnotationTrigger { get; set; }
        bool HasTip { get; set; }
        EvsanixIcon Icon { get; set; }
        string Text { get; set; }
        Color TextColor { get; set; }
        Color BackgroundColor { get; set; }
    }
}
