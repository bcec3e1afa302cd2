using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info
{
    /// <summary>
    /// A footer of a <see cref="BarcodeCheckInfoAnnotation"/>; the annotation hands its platform
    /// implementation to the native annotation.
    /// </summary>
    public sealed class BarcodeCheckInfoAnnotationFooter
    {
        static BarcodeCheckInfoAnnotationFooter()
        {
            Container.Register<IBarcodeCheckInfoAnnotationFooter>(nameof(BarcodeCheckInfoAnnotationFooter), () => new Platform.Android.BarcodeCheckInfoAnnotationFooterProxy());
        }

        internal IBarcodeCheckInfoAnnotationFooter Implementation { get; }

        public BarcodeCheckInfoAnnotationFooter()
        {
            Implementation = Container.Resolve<IBarcodeCheckInfoAnnotationFooter>(nameof(BarcodeCheckInfoAnnotationFooter));
            Implementation.Owner = this;
        }
    }
}
