/*
 * Describes the header of an info annotation, with the same members as the footer. It is made
 * without arguments, resolved from Container by type, and owned by this wrapper. Text, text size,
 * typeface, text color, icon and background color all pass straight to Implementation with no null
 * or range check.
 */
using Evsanix.DataCapture.Common.Internals;
using Android.Graphics;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Internals;
using Evsanix.DataCapture.Core.UI.Icon;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info
{
    /// <summary>
    /// The header of a <see cref="BarcodeArInfoAnnotation"/>: an icon and a text on a background.
    /// </summary>
    public sealed class BarcodeArInfoAnnotationHeader
    {
        internal IBarcodeArInfoAnnotationHeader Implementation { get; }

        public BarcodeArInfoAnnotationHeader()
        {
            Implementation = Container.Resolve<IBarcodeArInfoAnnotationHeader>();
            Implementation.SetOwner(this);
        }

        public string Text
        {
            get => Implementation.Text;
            set => Implementation.Text = value;
        }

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

        public EvsanixIcon Icon
        {
            // A null icon is not rejected here, unlike the guarded Icon of
            // BarcodeArStatusIconAnnotation.
            get => Implementation.Icon;
            set => Implementation.Icon = value;
        }

        public Color BackgroundColor
        {
            get => Implementation.BackgroundColor;
            set => Implementation.BackgroundColor = value;
        }
    }
}
