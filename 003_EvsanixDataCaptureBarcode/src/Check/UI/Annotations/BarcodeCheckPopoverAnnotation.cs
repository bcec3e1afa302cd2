/*
 * Presents a popover annotation for one barcode and its list of buttons, backed by an
 * implementation resolved from Container under the name BarcodeCheckPopoverAnnotation. The static
 * constructor's factory unpacks the "barcode" and "buttons" entries and creates a
 * BarcodeCheckPopoverAnnotationProxy from them. The static constructor runs before any instance
 * constructor, so registration always precedes Resolve. Every property forwards to Implementation,
 * and Buttons and Barcode have getters only.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Internals;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations
{
    public sealed class BarcodeCheckPopoverAnnotation : IBarcodeCheckAnnotation
    {
        static BarcodeCheckPopoverAnnotation()
        {
            Container.Register<IBarcodeCheckPopoverAnnotation>(nameof(BarcodeCheckPopoverAnnotation), p =>
            {
                // Each entry goes through ArgumentValidation.RequireNotNull, labelled with its key
                // name, before it is cast to its expected type.
                var barcode = (Barcode.Data.Barcode)ArgumentValidation.RequireNotNull(p["barcode"], "barcode");
                var buttons = (IList<Popover.BarcodeCheckPopoverAnnotationButton>)ArgumentValidation.RequireNotNull(p["buttons"], "buttons");
                var proxy = BarcodeCheckPopoverAnnotationProxy.CreateProxy(barcode, buttons);
                return proxy;
            });
        }

        internal IBarcodeCheckPopoverAnnotation Implementation { get; }

        /// <summary>
        /// Index-based access is delegated entirely to the implementation, so any range handling is
        /// whatever it does.
        /// </summary>
        internal Popover.BarcodeCheckPopoverAnnotationButton GetButton(int index)
        {
            return Implementation.GetButton(index);
        }

        public BarcodeCheckPopoverAnnotation(Barcode.Data.Barcode barcode, IList<Popover.BarcodeCheckPopoverAnnotationButton> buttons)
        {
            this.Implementation = Container.Resolve<IBarcodeCheckPopoverAnnotation>(nameof(BarcodeCheckPopoverAnnotation), new Dictionary<string, object>
            {
                { "barcode", barcode },
                { "buttons", buttons },
            });
            // Set before the constructor returns so that the implementation can refer back to this
            // wrapper.
            this.Implementation.Owner = this;
        }

        public BarcodeCheckAnnotationTrigger AnnotationTrigger
        {
            get { return Implementation.AnnotationTrigger; }
            set { Implementation.AnnotationTrigger = value; }
        }

        public bool EntirePopoverTappable
        {
            get { return Implementation.EntirePopoverTappable; }
            set { Implementation.EntirePopoverTappable = value; }
        }

        public Popover.IBarcodeCheckPopoverAnnotationListener? Listener
        {
            get { return Implementation.Listener; }
            set { Implementation.Listener = value; }
        }

        public IReadOnlyCollection<Popover.BarcodeCheckPopoverAnnotationButton> Buttons => this.Implementation.Buttons;

        public Barcode.Data.Barcode Barcode => this.Implementation.Barcode;
    }
}
