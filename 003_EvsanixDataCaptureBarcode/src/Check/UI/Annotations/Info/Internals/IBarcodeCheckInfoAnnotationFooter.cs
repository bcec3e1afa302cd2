using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeCheckInfoAnnotationFooter"/>.
    /// </summary>
    internal interface IBarcodeCheckInfoAnnotationFooter : IOwner<BarcodeCheckInfoAnnotationFooter>
    {
    }
}
