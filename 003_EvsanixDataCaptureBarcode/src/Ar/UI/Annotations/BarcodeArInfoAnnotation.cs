/*
 * Builds an info annotation for one barcode. The constructor resolves the implementation by type
 * alone, with the barcode as a named parameter, and makes itself the owner. Every property then
 * reads and writes through Implementation, so layout parts such as Header, Body and Footer, and
 * the listener, live only on the platform side.
 */
using Evsanix.DataCapture.Common.Internals;
using System.Collections.Generic;
using Android.Graphics;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Internals;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations
{
    /// <summary>
    /// An annotation that shows a header, body rows and a footer beside a barcode.
    /// </summary>
    public sealed class BarcodeArInfoAnnotation : IBarcodeArAnnotation
    {
        internal IBarcodeArInfoAnnotation Implementation { get; }

        /// <summary>
        /// The barcode is not checked here; it is handed to Container unchanged.
        /// </summary>
        public BarcodeArInfoAnnotation(Data.Barcode barcode)
        {
            Implementation = Container.Resolve<IBarcodeArInfoAnnotation>(new ParameterDictionary { { "barcode", barcode } });
            Implementation.SetOwner(this);
        }

        /// <summary>
        /// Body is exposed as IReadOnlyCollection, which has no indexer, so this internal call
        /// gives index access to one body row through the implementation.
        /// </summary>
        internal BarcodeArInfoAnnotationBodyComponent GetBodyComponent(int componentIndex) => Implementation.GetBodyComponent(componentIndex);

        /// <summary>
        /// There is no setter here or on the implementation interface, so the barcode stays the one
        /// given to the constructor.
        /// </summary>
        public Data.Barcode Barcode => Implementation.Barcode;

        public bool HasTip
        {
            get => Implementation.HasTip;
            set => Implementation.HasTip = value;
        }

        public bool EntireAnnotationTappable
        {
            get => Implementation.EntireAnnotationTappable;
            set => Implementation.EntireAnnotationTappable = value;
        }

        public BarcodeArInfoAnnotationAnchor Anchor
        {
            get => Implementation.Anchor;
            set => Implementation.Anchor = value;
        }

        public BarcodeArAnnotationTrigger AnnotationTrigger
        {
            get => Implementation.AnnotationTrigger;
            set => Implementation.AnnotationTrigger = value;
        }

        public BarcodeArInfoAnnotationWidthPreset Width
        {
            get => Implementation.Width;
            set => Implementation.Width = value;
        }

        public IReadOnlyCollection<BarcodeArInfoAnnotationBodyComponent> Body
        {
            get => Implementation.Body;
            // Only Body is guarded against null here; Header and Footer accept whatever value they
            // are given.
            set => Implementation.Body = value.RequireNotNull(nameof(Body));
        }

        public BarcodeArInfoAnnotationHeader Header
        {
            get => Implementation.Header;
            set => Implementation.Header = value;
        }

        public BarcodeArInfoAnnotationFooter Footer
        {
            get => Implementation.Footer;
            set => Implementation.Footer = value;
        }

        public Color BackgroundColor
        {
            get => Implementation.BackgroundColor;
            set => Implementation.BackgroundColor = value;
        }

        public IBarcodeArInfoAnnotationListener Listener
        {
            get => Implementation.Listener;
            set => Implementation.Listener = value;
        }
    }
}
