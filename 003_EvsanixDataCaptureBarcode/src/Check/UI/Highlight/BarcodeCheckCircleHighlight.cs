using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Check.UI.Highlight.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Icon;

namespace Evsanix.DataCapture.Barcode.Check.UI.Highlight;

/// <summary>
/// A predefined circular highlight that can be displayed over tapped barcodes.
/// </summary>
public sealed class BarcodeCheckCircleHighlight : IBarcodeCheckHighlight
{
    internal IBarcodeCheckCircleHighlight Implementation { get; }

    /// <summary>
    /// Registers the Android factory under this type's name; the static constructor runs before the
    /// first Resolve in the instance constructor, so the registration is always in place.
    /// </summary>
    static BarcodeCheckCircleHighlight()
    {
        Container.Register<IBarcodeCheckCircleHighlight>(
            nameof(BarcodeCheckCircleHighlight),
            ctorParams =>
            {
                // The keys "barcode" and "preset" must match those built in the public
                // constructor; any mismatch fails the dictionary lookup when the highlight is
                // created.
                var barcode = (Data.Barcode)ctorParams["barcode"];
                var preset = (BarcodeCheckCircleHighlightPreset)ctorParams["preset"];
                return Platform.Android.BarcodeCheckCircleHighlightProxy.CreateProxy(barcode, preset);
            });
    }
    
    /// <summary>
    /// Initializes a new instance of the <see cref="BarcodeCheckCircleHighlight"/> class with the specified barcode and
    /// preset.
    /// </summary>
    /// <param name="barcode">The barcode to highlight.</param>
    /// <param name="preset">The preset to apply when rendering the highlight.</param>
    public BarcodeCheckCircleHighlight(Data.Barcode barcode, BarcodeCheckCircleHighlightPreset preset)
    {
        Implementation = Container.Resolve<IBarcodeCheckCircleHighlight>(
            nameof(BarcodeCheckCircleHighlight),
            new Dictionary<string, object> { { "barcode", barcode }, { "preset", preset } });
        // Back-link from the native implementation to this wrapper.
        Implementation.Owner = this;
    }
    
    /// <inheritdoc />
    public Data.Barcode Barcode => Implementation.Barcode;

    /// <summary>
    /// The brush with which the highlight is rendered.
    /// </summary>
    public Brush Brush
    {
        get => Implementation.Brush;
        // Null is rejected before anything reaches the implementation, so the brush is always set.
        set => Implementation.Brush = ArgumentValidation.RequireNotNull(value, nameof(Brush));
    }

    /// <summary>
    /// The icon in the middle of the circle.
    /// </summary>
    public EvsanixIcon Icon
    {
        get => Implementation.Icon;
        // Unlike the rectangle highlight, the circle icon cannot be null.
        set => Implementation.Icon = ArgumentValidation.RequireNotNull(value, nameof(Icon));
    }

    /// <summary>
    /// The size of the circle.
    /// </summary>
    public float Size
    {
        get => Implementation.Size;
        set => Implementation.Size = value;
    }
}
