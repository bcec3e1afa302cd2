using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info
{
    /// <summary>
    /// A header of a <see cref="BarcodeCheckInfoAnnotation"/>; the annotation hands its platform
    /// implementation to the native annotation.
    /// </summary>
    public sealed class BarcodeCheckInfoAnnotationHeader
    {
        static BarcodeCheckInfoAnnotationHeader()
        {
            Container.Register<IBarcodeCheckInfoAnnotationHeader>(nameof(BarcodeCheckInfoAnnotationHeader), () => new Platform.Android.BarcodeCheckInfoAnnotationHeaderProxy());
        }

        internal IBarcodeCheckInfoAnnotationHeader Implementation { get; }

        public BarcodeCheckInfoAnnotationHeader()
        {
            Implementation = Container.Resolve<IBarcodeCheckInfoAnnotationHeader>(nameof(BarcodeCheckInfoAnnotationHeader));
            Implementation.Owner = this;
        }
    }
}
