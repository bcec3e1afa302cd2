/*
 * Lists the platform side of an info annotation. The wrapper forwards each member to it one to one
 * and is set as its owner through IOwnedBy.
 */
using Evsanix.DataCapture.Common.Internals;
using System.Collections.Generic;
using Android.Graphics;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeArInfoAnnotation"/>.
    /// </summary>
    internal interface IBarcodeArInfoAnnotation : IOwnedBy<BarcodeArInfoAnnotation>
    {
        /// <summary>
        /// Indexed lookup of a body row, needed because Body is typed as IReadOnlyCollection, which
        /// has no indexer.
        /// </summary>
        BarcodeArInfoAnnotationBodyComponent GetBodyComponent(int componentIndex);
        /// <summary>
        /// Get-only, so the barcode is fixed once the implementation is made.
        /// </summary>
        Data.Barcode Barcode { get; }
        bool HasTip { get; set; }
        bool EntireAnnotationTappable { get; set; }
        BarcodeArInfoAnnotationAnchor Anchor { get; set; }
        BarcodeArAnnotationTrigger AnnotationTrigger { get; set; }
        BarcodeArInfoAnnotationWidthPreset Width { get; set; }
        IReadOnlyCollection<BarcodeArInfoAnnotationBodyComponent> Body { get; set; }
        BarcodeArInfoAnnotationHeader Header { get; set; }
        BarcodeArInfoAnnotationFooter Footer { get; set; }
        Color BackgroundColor { get; set; }
        IBarcodeArInfoAnnotationListener Listener { get; set; }
    }
}
