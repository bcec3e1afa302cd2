/*
 * Declares what a platform status icon annotation must provide: its barcode, its trigger, an
 * optional icon, text with text and background colors, and a tip switch. IOwner adds the
 * back-reference to the managed annotation.
 */
using Android.Graphics;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Icon;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeCheckStatusIconAnnotation"/>.
    /// </summary>
    internal interface IBarcodeCheckStatusIconAnnotation : IOwner<BarcodeCheckStatusIconAnnotation>
    {
        BarcodeCheckAnnotationTrigger AnnotationTrigger { get; set; }
        bool HasTip { get; set; }
        EvsanixIcon? Icon { get; set; }
        Data.Barcode Barcode { get; }
        string Text { get; set; }
        Color TextColor { get; set; }
        Color BackgroundColor { get; set; }
    }
}
