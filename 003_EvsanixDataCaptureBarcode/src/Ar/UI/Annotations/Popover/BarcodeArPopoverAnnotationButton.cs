/*
 * Describes one popover button. The implementation is resolved under the key
 * "IBarcodeArPopoverAnnotationButton" with the icon and text as named parameters and is owned by
 * this wrapper. Text and Icon can only be read afterwards, while text size, typeface, text color
 * and Enabled stay writable through Implementation.
 */
using Evsanix.DataCapture.Common.Internals;
using Android.Graphics;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Popover.Internals;
using Evsanix.DataCapture.Core.UI.Icon;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Popover
{
    /// <summary>
    /// A button of a <see cref="BarcodeArPopoverAnnotation"/>: an icon and a text, fixed when it is made.
    /// </summary>
    public class BarcodeArPopoverAnnotationButton
    {
        internal IBarcodeArPopoverAnnotationButton Implementation { get; }

        public BarcodeArPopoverAnnotationButton(EvsanixIcon icon, string text)
        {
            // Neither icon nor text is checked for null before it is passed to Container.
            Implementation = Container.Resolve<IBarcodeArPopoverAnnotationButton>("IBarcodeArPopoverAnnotationButton", new ParameterDictionary { { "icon", icon }, { "text", text } });
            Implementation.SetOwner(this);
        }

        /// <summary>
        /// Get-only here and on the implementation interface, so a button's label cannot change
        /// after construction.
        /// </summary>
        public string Text => Implementation.Text;

        public EvsanixIcon Icon => Implementation.Icon;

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

        public bool Enabled
        {
            get => Implementation.Enabled;
            set => Implementation.Enabled = value;
        }
    }
}
