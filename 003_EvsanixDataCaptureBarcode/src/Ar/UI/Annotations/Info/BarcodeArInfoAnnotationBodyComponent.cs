/*
 * Describes one body row of an info annotation. It is made with no arguments, resolved from
 * Container by type, and owned by this wrapper. Every property is stored only on the platform
 * side: the text with its size, typeface and color, the two icons and whether each can be tapped,
 * the styled text and the alignment. No setter checks its value.
 */
using Evsanix.DataCapture.Common.Internals;
using Android.Graphics;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Internals;
using Evsanix.DataCapture.Core.UI.Icon;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info
{
    /// <summary>
    /// A row of the body of a <see cref="BarcodeArInfoAnnotation"/>: a text between a left and a right icon.
    /// </summary>
    public sealed class BarcodeArInfoAnnotationBodyComponent
    {
        internal IBarcodeArInfoAnnotationBodyComponent Implementation { get; }

        public BarcodeArInfoAnnotationBodyComponent()
        {
            Implementation = Container.Resolve<IBarcodeArInfoAnnotationBodyComponent>();
            Implementation.SetOwner(this);
        }

        public string Text
        {
            get => Implementation.Text;
            set => Implementation.Text = value;
        }

        /// <summary>
        /// The value goes through unchanged, so any range rules on text size, including for zero or
        /// negative values, are those of the implementation.
        /// </summary>
        public float TextSize
        {
            get => Implementation.TextSize;
            set => Implementation.TextSize = value;
        }

        public Typeface Typeface
        {
            get => Implementation.Typeface;
            set => Implementation.Typeface = value;
        }

        public Color TextColor
        {
            get => Implementation.TextColor;
            set => Implementation.TextColor = value;
        }

        public EvsanixIcon LeftIcon
        {
            get => Implementation.LeftIcon;
            set => Implementation.LeftIcon = value;
        }

        public EvsanixIcon RightIcon
        {
            get => Implementation.RightIcon;
            set => Implementation.RightIcon = value;
        }

        public bool LeftIconTappable
        {
            get => Implementation.LeftIconTappable;
            set => Implementation.LeftIconTappable = value;
        }

        public bool RightIconTappable
        {
            get => Implementation.RightIconTappable;
            set => Implementation.RightIconTappable = value;
        }

        /// <summary>
        /// Kept apart from Text: each has its own getter and setter on the implementation.
        /// </summary>
        public string StyledText
        {
            get => Implementation.StyledText;
            set => Implementation.StyledText = value;
        }

        /// <summary>
        /// Taken as a plain int and passed on without a range check.
        /// </summary>
        public int TextAlignment
        {
            get => Implementation.TextAlignment;
            set => Implementation.TextAlignment = value;
        }
    }
}
