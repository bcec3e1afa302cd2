/*
 * Lists the platform side of one info-annotation body row. Every member is a read-write property
 * that matches the wrapper one to one, and the wrapper is set as owner through IOwnedBy.
 */
using Evsanix.DataCapture.Common.Internals;
using Android.Graphics;
using Evsanix.DataCapture.Core.UI.Icon;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeArInfoAnnotationBodyComponent"/>.
    /// </summary>
    internal interface IBarcodeArInfoAnnotationBodyComponent : IOwnedBy<BarcodeArInfoAnnotationBodyComponent>
    {
        string Text { get; set; }
        float TextSize { get; set; }
        Typeface Typeface { get; set; }
        Color TextColor { get; set; }
        EvsanixIcon LeftIcon { get; set; }
        EvsanixIcon RightIcon { get; set; }
        bool LeftIconTappable { get; set; }
        bool RightIconTappable { get; set; }
        string StyledText { get; set; }
        int TextAlignment { get; set; }
    }
}
