/*
 * Presents a status-icon annotation for a barcode: icon, text, colours, tip and trigger, all
 * stored in an implementation resolved from Container under the name
 * BarcodeCheckStatusIconAnnotation. The static constructor registers a factory that turns the
 * "barcode" entry into a BarcodeCheckStatusIconAnnotationProxy, and it runs before the instance
 * constructor calls Resolve. Each property forwards its get and set to Implementation, and the
 * wrapper keeps no copy of any value.
 */
using System.Collections.Generic;
using Android.Graphics;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Internals;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Icon;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations
{
    public sealed class BarcodeCheckStatusIconAnnotation : IBarcodeCheckAnnotation
    {
        static BarcodeCheckStatusIconAnnotation()
        {
            Container.Register<IBarcodeCheckStatusIconAnnotation>(nameof(BarcodeCheckStatusIconAnnotation), p =>
            {
                // The key read here has to match the "barcode" key that the constructor places in
                // the Resolve dictionary.
                var barcode = (Barcode.Data.Barcode)p["barcode"];
                var proxy = BarcodeCheckStatusIconAnnotationProxy.CreateProxy(barcode);
                return proxy;
            });
        }

        internal IBarcodeCheckStatusIconAnnotation Implementation { get; }

        public BarcodeCheckStatusIconAnnotation(Barcode.Data.Barcode barcode)
        {
            this.Implementation = Container.Resolve<IBarcodeCheckStatusIconAnnotation>(nameof(BarcodeCheckStatusIconAnnotation), new Dictionary<string, object>
            {
                { "barcode", barcode },
            });
            // Back-link from the implementation to this wrapper, set as soon as construction has
            // produced the implementation.
            this.Implementation.Owner = this;
        }

        public BarcodeCheckAnnotationTrigger AnnotationTrigger
        {
            get { return Implementation.AnnotationTrigger; }
            set { Implementation.AnnotationTrigger = value; }
        }

        public bool HasTip
        {
            get { return Implementation.HasTip; }
            set { Implementation.HasTip = value; }
        }

        /// <summary>
        /// Nullable, so the icon can be cleared by assigning null; the value is passed on unchanged
        /// to the implementation.
        /// </summary>
        public EvsanixIcon? Icon
        {
            get { return Implementation.Icon; }
            set { Implementation.Icon = value; }
        }

        public Barcode.Data.Barcode Barcode => this.Implementation.Barcode;

        public string Text
        {
            get { return Implementation.Text; }
            set { Implementation.Text = value; }
        }

        public Color TextColor
        {
            get { return Implementation.TextColor; }
            set { Implementation.TextColor = value; }
        }

        public Color BackgroundColor
        {
            get { return Implementation.BackgroundColor; }
            set { Implementation.BackgroundColor = value; }
        }
    }
}
