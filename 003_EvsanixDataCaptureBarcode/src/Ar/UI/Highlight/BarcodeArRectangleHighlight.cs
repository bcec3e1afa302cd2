/*
 * Builds a rectangle highlight for one barcode, resolved from Container by type with the barcode
 * as its named parameter and owned by this wrapper. The barcode is then read-only, while brush and
 * icon forward to Implementation.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Internals;
using Evsanix.DataCapture.Core.UI.Icon;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Highlight
{
    /// <summary>
    /// A rectangle drawn over a barcode; the SDK registers its platform implementation.
    /// </summary>
    public sealed class BarcodeArRectangleHighlight : IBarcodeArHighlight
    {
        internal IBarcodeArRectangleHighlight Implementation { get; }

        public BarcodeArRectangleHighlight(Data.Barcode barcode)
        {
            Implementation = Container.Resolve<IBarcodeArRectangleHighlight>(new ParameterDictionary { { "barcode", barcode } });
            Implementation.SetOwner(this);
        }

        public Data.Barcode Barcode => Implementation.Barcode;

        public Brush Brush
        {
            get => Implementation.Brush;
            set => Implementation.Brush = value.RequireNotNull(nameof(Brush));
        }

        public EvsanixIcon Icon
        {
            get => Implementation.Icon;
            // Unlike the Icon of the circle highlight, this setter has no null guard; only Brush
            // is checked.
            set => Implementation.Icon = value;
        }
    }
}
