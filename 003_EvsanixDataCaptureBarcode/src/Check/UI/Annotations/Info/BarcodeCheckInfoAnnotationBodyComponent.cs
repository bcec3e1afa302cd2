/*
 * A public body row whose work lies in a platform implementation; the static constructor registers
 * an Android proxy factory in the shared container, and each instance resolves one under the same
 * key and sets itself as its owner.
 */
using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info
{
    /// <summary>
    /// A body row of a <see cref="BarcodeCheckInfoAnnotation"/>; the annotation hands its platform
    /// implementation to the native annotation.
    /// </summary>
    public sealed class BarcodeCheckInfoAnnotationBodyComponent
    {
        static BarcodeCheckInfoAnnotationBodyComponent()
        {
            // The key is the class name, which the constructor's Resolve must match.
            Container.Register<IBarcodeCheckInfoAnnotationBodyComponent>(nameof(BarcodeCheckInfoAnnotationBodyComponent), () => new Platform.Android.BarcodeCheckInfoAnnotationBodyComponentProxy());
        }

        internal IBarcodeCheckInfoAnnotationBodyComponent Implementation { get; }

        public BarcodeCheckInfoAnnotationBodyComponent()
        {
            Implementation = Container.Resolve<IBarcodeCheckInfoAnnotationBodyComponent>(nameof(BarcodeCheckInfoAnnotationBodyComponent));
            // Links the platform side back to this wrapper.
            Implementation.Owner = this;
        }
    }
}
