/*
 * Builds a circle highlight for one barcode from a preset, resolved from Container by type with
 * both as named parameters and owned by this wrapper. The barcode is read-only afterwards; brush,
 * icon and size are forwarded, with brush and icon guarded against null.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Internals;
using Evsanix.DataCapture.Core.UI.Icon;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Highlight
{
    /// <summary>
    /// A circle drawn over a barcode, from a preset; the SDK registers its platform implementation.
    /// </summary>
    public sealed class BarcodeArCircleHighlight : IBarcodeArHighlight
    {
        internal IBarcodeArCircleHighlight Implementation { get; }

        public BarcodeArCircleHighlight(Data.Barcode barcode, BarcodeArCircleHighlightPreset preset)
        {
            Implementation = Container.Resolve<IBarcodeArCircleHighlight>(new ParameterDictionary { { "barcode", barcode }, { "preset", preset } });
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
            set => Implementation.Icon = value.RequireNotNull(nameof(Icon));
        }

        public float Size
        {
            get => Implementation.Size;
            // Size is the only property without a check; it is a plain float passed on as given.
            set => Implementation.Size = value;
        }
    }
}
