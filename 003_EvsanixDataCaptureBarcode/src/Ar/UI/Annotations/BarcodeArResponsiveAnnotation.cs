/*
 * Wraps a platform responsive annotation resolved from the container. The constructor hands over
 * the barcode and the two optional info annotations, then registers itself as the binding's owner.
 * Each property reads or writes straight through to that binding, so no state is kept here.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Internals;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations
{
    /// <summary>
    /// An annotation that shows one info annotation when the barcode is close and another when it is far away.
    /// </summary>
    public sealed class BarcodeArResponsiveAnnotation : IBarcodeArAnnotation
    {
        internal IBarcodeArResponsiveAnnotation Implementation { get; }

        public BarcodeArResponsiveAnnotation(Data.Barcode barcode, BarcodeArInfoAnnotation? closeUpAnnotation, BarcodeArInfoAnnotation? farAwayAnnotation)
        {
            // Arguments go by name in a ParameterDictionary, and either info annotation may be
            // null.
            Implementation = Container.Resolve<IBarcodeArResponsiveAnnotation>(new ParameterDictionary { { "barcode", barcode }, { "closeUpAnnotation", closeUpAnnotation }, { "farAwayAnnotation", farAwayAnnotation } });
            Implementation.SetOwner(this);
        }

        public Data.Barcode Barcode => Implementation.Barcode;

        public BarcodeArAnnotationTrigger AnnotationTrigger
        {
            get => Implementation.AnnotationTrigger;
            // The new trigger is stored only on the platform side.
            set => Implementation.AnnotationTrigger = value;
        }
    }
}
