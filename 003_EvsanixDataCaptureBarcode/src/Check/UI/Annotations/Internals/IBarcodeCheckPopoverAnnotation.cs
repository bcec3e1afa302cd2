/*
 * Declares what a platform popover annotation must provide: the barcode it is attached to, its
 * buttons by index or as a read-only collection, its trigger, whether the whole popover takes
 * taps, and an optional listener. IOwner adds the back-reference to the managed annotation.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeCheckPopoverAnnotation"/>.
    /// </summary>
    internal interface IBarcodeCheckPopoverAnnotation : IOwner<BarcodeCheckPopoverAnnotation>
    {
        BarcodeCheckPopoverAnnotationButton GetButton(int index);
        BarcodeCheckAnnotationTrigger AnnotationTrigger { get; set; }
        bool EntirePopoverTappable { get; set; }
        IBarcodeCheckPopoverAnnotationListener? Listener { get; set; }
        IReadOnlyCollection<BarcodeCheckPopoverAnnotationButton> Buttons { get; }
        Data.Barcode Barcode { get; }
    }
}
