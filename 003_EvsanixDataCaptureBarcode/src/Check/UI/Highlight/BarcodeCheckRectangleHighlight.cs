using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Check.UI.Highlight.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Icon;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Check.UI.Highlight;

/// <summary>
/// A predefined rectangular highlight that can be displayed over tapped barcodes.
/// </summary>
public sealed class BarcodeCheckRectangleHighlight : IBarcodeCheckHighlight
{
    internal IBarcodeCheckRectangleHighlight Implementation { get; }

    /// <summary>
    /// Wraps an existing implementation instead of creating a new native object; a null
    /// implementation is rejected.
    /// </summary>
    internal BarcodeCheckRectangleHighlight(IBarcodeCheckRectangleHighlight implementation)
    {
        Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        Implementation.Owner = this;
    }

    /// <summary>
    /// Same factory pattern as the circle highlight, but the only parameter is the barcode.
    /// </summary>
    static BarcodeCheckRectangleHighlight()
    {
        Container.Register<IBarcodeCheckRectangleHighlight>(
            nameof(BarcodeCheckRectangleHighlight),
            (ctorParams) =>
            {
                var barcode = (Data.Barcode)ctorParams["barcode"];
                // The dictionary key must be "barcode", matching the one built in the public
                // constructor.
                return Platform.Android.BarcodeCheckRectangleHighlightProxy.CreateProxy(barcode);
            });
    }
    
    /// <summary>
    /// Initializes a new instance of the <see cref="BarcodeCheckRectangleHighlight"/> class with the specified barcode.
    /// </summary>
    /// <param name="barcode">The barcode to highlight.</param>
    public BarcodeCheckRectangleHighlight(Data.Barcode barcode)
    {
        Implementation = Container.Resolve<IBarcodeCheckRectangleHighlight>(
            nameof(BarcodeCheckRectangleHighlight),
            new Dictionary<string, object> { { "barcode", barcode } });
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
        set => Implementation.Brush = ArgumentValidation.RequireNotNull(value, nameof(Brush));
    }

    /// <summary>
    /// The icon above the rectangle.
    /// </summary>
    public EvsanixIcon? Icon
    {
        get => Implementation.Icon;
        // Null is allowed here, which leaves the rectangle without an icon.
        set => Implementation.Icon = value;
    }
}
