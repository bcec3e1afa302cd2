/*
 * Builds a status-icon annotation for one barcode. The implementation is resolved by type with the
 * barcode as its only parameter and is owned by this wrapper. The barcode is read-only afterwards,
 * while trigger, tip, icon, text and colors are read and written straight through Implementation.
 */
using Evsanix.DataCapture.Common.Internals;
using Android.Graphics;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Internals;
using Evsanix.DataCapture.Core.UI.Icon;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations
{
    /// <summary>
    /// An annotation that shows a status icon, and a text when tapped, beside a barcode.
    /// </summary>
    public sealed class BarcodeArStatusIconAnnotation : IBarcodeArAnnotation
    {
        internal IBarcodeArStatusIconAnnotation Implementation { get; }

        public BarcodeArStatusIconAnnotation(Data.Barcode barcode)
        {
            Implementation = Container.Resolve<IBarcodeArStatusIconAnnotation>(new ParameterDictionary { { "barcode", barcode } });
            Implementation.SetOwner(this);
        }

        /// <summary>
        /// There is no setter here or on the implementation interface, so the barcode stays the one
        /// given to the constructor.
        /// </summary>
        public Data.Barcode Barcode => Implementation.Barcode;

        public BarcodeArAnnotationTrigger AnnotationTrigger
        {
            get => Implementation.AnnotationTrigger;
            set => Implementation.AnnotationTrigger = value;
        }

        public bool HasTip
        {
            get => Implementation.HasTip;
            set => Implementation.HasTip = value;
        }

        public EvsanixIcon Icon
        {
            get => Implementation.Icon;
            // Icon is the only property guarded against null; Text, unlike it, passes null through
            // unchecked.
            set => Implementation.Icon = value.RequireNotNull(nameof(Icon));
        }

        public string Text
        {
            get => Implementation.Text;
            set => Implementation.Text = value;
        }

        public Color TextColor
        {
            get => Implementation.TextColor;
            set => Implementation.TextColor = value;
        }

        public Color BackgroundColor
        {
            get => Implementation.BackgroundColor;
            set => Implementation.BackgroundColor = value;
        }
    }
}
