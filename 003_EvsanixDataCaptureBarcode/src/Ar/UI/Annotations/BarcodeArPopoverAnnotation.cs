/*
 * Builds a popover annotation for one barcode and its buttons. The implementation is resolved by
 * type with both as named parameters, and the wrapper becomes its owner. The buttons and the
 * barcode can only be read afterwards, while the trigger, whole-popover tapping and the listener
 * can still be changed through Implementation.
 */
using Evsanix.DataCapture.Common.Internals;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Internals;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Popover;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations
{
    /// <summary>
    /// An annotation that shows a row of buttons beside a barcode; the buttons are fixed when it is made.
    /// </summary>
    public sealed class BarcodeArPopoverAnnotation : IBarcodeArAnnotation
    {
        internal IBarcodeArPopoverAnnotation Implementation { get; }

        public BarcodeArPopoverAnnotation(Data.Barcode barcode, IList<BarcodeArPopoverAnnotationButton> buttons)
        {
            // Neither the barcode nor the buttons list is checked for null before it is passed on.
            Implementation = Container.Resolve<IBarcodeArPopoverAnnotation>(new ParameterDictionary { { "barcode", barcode }, { "buttons", buttons } });
            Implementation.SetOwner(this);
        }

        /// <summary>
        /// Gives index access to a button, since Buttons is an IReadOnlyCollection without an
        /// indexer.
        /// </summary>
        internal BarcodeArPopoverAnnotationButton GetButton(int index) => Implementation.GetButton(index);

        public Data.Barcode Barcode => Implementation.Barcode;

        public IReadOnlyCollection<BarcodeArPopoverAnnotationButton> Buttons => Implementation.Buttons;

        public BarcodeArAnnotationTrigger AnnotationTrigger
        {
            get => Implementation.AnnotationTrigger;
            set => Implementation.AnnotationTrigger = value;
        }

        public bool EntirePopoverTappable
        {
            get => Implementation.EntirePopoverTappable;
            set => Implementation.EntirePopoverTappable = value;
        }

        public IBarcodeArPopoverAnnotationListener Listener
        {
            get => Implementation.Listener;
            set => Implementation.Listener = value;
        }
    }
}
