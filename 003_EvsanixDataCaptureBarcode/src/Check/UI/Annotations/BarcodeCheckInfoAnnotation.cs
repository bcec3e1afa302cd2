/*
 * Presents an info annotation tied to one barcode, with every setting held by a platform
 * implementation resolved from Container under the name BarcodeCheckInfoAnnotation. The static
 * constructor registers a factory that reads the "barcode" entry and builds a
 * BarcodeCheckInfoAnnotationProxy from it. C# runs a static constructor before the first instance
 * constructor, so the factory is registered before the constructor calls Resolve. The wrapper
 * keeps no state of its own: each getter and setter forwards to Implementation, so a value read
 * back is whatever the implementation reports.
 */
using System.Collections.Generic;
using Android.Graphics;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Internals;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations
{
    public sealed class BarcodeCheckInfoAnnotation : IBarcodeCheckAnnotation
    {
        static BarcodeCheckInfoAnnotation()
        {
            // The factory receives the dictionary built in the constructor, so the "barcode" key
            // read here must match the key passed to Resolve.
            Container.Register<IBarcodeCheckInfoAnnotation>(nameof(BarcodeCheckInfoAnnotation), p =>
            {
                var barcode = (Barcode.Data.Barcode)p["barcode"];
                var proxy = BarcodeCheckInfoAnnotationProxy.CreateProxy(barcode);
                return proxy;
            });
        }

        internal IBarcodeCheckInfoAnnotation Implementation { get; }

        /// <summary>
        /// Looks up a body component by integer id through the implementation; the wrapper does no
        /// lookup of its own.
        /// </summary>
        internal Info.BarcodeCheckInfoAnnotationBodyComponent GetBodyComponent(int id)
        {
            return Implementation.GetBodyComponent(id);
        }

        public BarcodeCheckInfoAnnotation(Barcode.Data.Barcode barcode)
        {
            this.Implementation = Container.Resolve<IBarcodeCheckInfoAnnotation>(nameof(BarcodeCheckInfoAnnotation), new Dictionary<string, object>
            {
                { "barcode", barcode },
            });
            // Links the implementation back to this wrapper before the constructor returns, so the
            // object callers receive already carries its owner.
            this.Implementation.Owner = this;
        }

        /// <summary>
        /// There is no setter; the barcode is read from the implementation, which received it
        /// through the factory at construction.
        /// </summary>
        public Barcode.Data.Barcode Barcode => this.Implementation.Barcode;

        public bool HasTip
        {
            get { return Implementation.HasTip; }
            set { Implementation.HasTip = value; }
        }

        public bool EntireAnnotationTappable
        {
            get { return Implementation.EntireAnnotationTappable; }
            set { Implementation.EntireAnnotationTappable = value; }
        }

        public Info.BarcodeCheckInfoAnnotationAnchor Anchor
        {
            get { return Implementation.Anchor; }
            set { Implementation.Anchor = value; }
        }

        public BarcodeCheckAnnotationTrigger AnnotationTrigger
        {
            get { return Implementation.AnnotationTrigger; }
            set { Implementation.AnnotationTrigger = value; }
        }

        public Info.BarcodeCheckInfoAnnotationWidthPreset Width
        {
            get { return Implementation.Width; }
            set { Implementation.Width = value; }
        }

        public IReadOnlyCollection<Info.BarcodeCheckInfoAnnotationBodyComponent> Body
        {
            get { return Implementation.Body; }
            set { Implementation.Body = value; }
        }

        public Info.BarcodeCheckInfoAnnotationHeader Header
        {
            get { return Implementation.Header; }
            set { Implementation.Header = value; }
        }

        public Info.BarcodeCheckInfoAnnotationFooter Footer
        {
            get { return Implementation.Footer; }
            set { Implementation.Footer = value; }
        }

        public Color BackgroundColor
        {
            get { return Implementation.BackgroundColor; }
            set { Implementation.BackgroundColor = value; }
        }

        public Info.IBarcodeCheckInfoAnnotationListener? Listener
        {
            get { return Implementation.Listener; }
            set { Implementation.Listener = value; }
        }
    }
}
