/*
 * Describes one popover button. The icon and text go to the implementation once and are exposed
 * read-only. Text size, typeface, text colour and enabled state can be changed later. Construction
 * resolves the implementation from Container under the name BarcodeCheckPopoverAnnotationButton,
 * using the factory that the static constructor registered beforehand, and every member forwards
 * to Implementation.
 */
using Android.Graphics;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Internals;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Icon;
using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover
{
    public class BarcodeCheckPopoverAnnotationButton
    {
        static BarcodeCheckPopoverAnnotationButton()
        {
            Container.Register<IBarcodeCheckPopoverAnnotationButton>(nameof(BarcodeCheckPopoverAnnotationButton), p =>
            {
                // Both entries are cast straight from the dictionary the constructor builds, so
                // the "icon" and "text" keys must match on both sides.
                var icon = (EvsanixIcon)p["icon"];
                var text = (string)p["text"];
                var proxy = BarcodeCheckPopoverAnnotationButtonProxy.CreateProxy(icon, text);
                return proxy;
            });
        }

        internal IBarcodeCheckPopoverAnnotationButton Implementation { get; }

        public BarcodeCheckPopoverAnnotationButton(EvsanixIcon icon, string text)
        {
            this.Implementation = Container.Resolve<IBarcodeCheckPopoverAnnotationButton>(nameof(BarcodeCheckPopoverAnnotationButton), new Dictionary<string, object>
            {
                { "icon", icon },
                { "text", text },
            });
            // Links the implementation back to this button wrapper before the constructor returns.
            this.Implementation.Owner = this;
        }

        public string Text => this.Implementation.Text;

        public float TextSize
        {
            get { return Implementation.TextSize; }
            set { Implementation.TextSize = value; }
        }

        public Typeface? Typeface
        {
            get { return Implementation.Typeface; }
            set { Implementation.Typeface = value; }
        }

        public Color TextColor
        {
            get { return Implementation.TextColor; }
            set { Implementation.TextColor = value; }
        }

        public bool Enabled
        {
            get { return Implementation.Enabled; }
            set { Implementation.Enabled = value; }
        }

        public EvsanixIcon Icon => this.Implementation.Icon;
    }
}
