/*
 * Declares the platform info annotation behind BarcodeCheckInfoAnnotation for one barcode. It
 * holds the tip, whether the whole annotation is tappable, its anchor, trigger and width preset,
 * the body rows with header and footer, the background colour, and an optional tap listener.
 * GetBodyComponent returns a single body row by index.
 */
using System.Collections.Generic;
using Android.Graphics;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeCheckInfoAnnotation"/>.
    /// </summary>
    internal interface IBarcodeCheckInfoAnnotation : IOwner<BarcodeCheckInfoAnnotation>
    {
        BarcodeCheckInfoAnnotationBodyComponent GetBodyComponent(int componentIndex);
        Data.Barcode Barcode { get; }
        bool HasTip { get; set; }
        bool EntireAnnotationTappable { get; set; }
        BarcodeCheckInfoAnnotationAnchor Anchor { get; set; }
        BarcodeCheckAnnotationTrigger AnnotationTrigger { get; set; }
        BarcodeCheckInfoAnnotationWidthPreset Width { get; set; }
        IReadOnlyCollection<BarcodeCheckInfoAnnotationBodyComponent> Body { get; set; }
        BarcodeCheckInfoAnnotationHeader Header { get; set; }
        BarcodeCheckInfoAnnotationFooter Footer { get; set; }
        Color BackgroundColor { get; set; }
        IBarcodeCheckInfoAnnotationListener? Listener { get; set; }
    }
}
