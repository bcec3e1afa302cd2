/*
 * Lists the platform side of a popover annotation. The wrapper forwards each member to it and is
 * set as owner through IOwnedBy.
 */
using Evsanix.DataCapture.Common.Internals;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Popover;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeArPopoverAnnotation"/>.
    /// </summary>
    internal interface IBarcodeArPopoverAnnotation : IOwnedBy<BarcodeArPopoverAnnotation>
    {
        BarcodeArPopoverAnnotationButton GetButton(int index);
        BarcodeArAnnotationTrigger AnnotationTrigger { get; set; }
        bool EntirePopoverTappable { get; set; }
        IBarcodeArPopoverAnnotationListener Listener { get; set; }
        /// <summary>
        /// Get-only, like Barcode: the buttons are fixed when the implementation is made, and
        /// GetButton gives index access to them.
        /// </summary>
        IReadOnlyCollection<BarcodeArPopoverAnnotationButton> Buttons { get; }
        Data.Barcode Barcode { get; }
    }
}
