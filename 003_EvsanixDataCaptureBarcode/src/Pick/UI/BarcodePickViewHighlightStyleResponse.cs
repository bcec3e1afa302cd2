/*
 * Builds a highlight style response by handing its arguments to an implementation object taken
 * from Container. The static constructor registers four factories, each under its own name, for
 * the bitmap-icon and resource-id icon variants, with or without a separate selected brush and
 * icon. Each public constructor packs its arguments into a dictionary whose keys match the ones
 * its factory reads, resolves by that name, and then sets the result's Owner back to this wrapper.
 */
using System.Collections.Generic;
using Android.Graphics;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Pick.UI;

public class BarcodePickViewHighlightStyleResponse
{
    /// <summary>
    /// Each name links one registration to one constructor, so Register and Resolve must use the
    /// same constant. Otherwise a constructor would ask for a factory under a different name.
    /// </summary>
    private const string WithIconRegistrar = "WithIconRegistrar";
    private const string WithSelectedIconRegistrar = "WithSelectedIconRegistrar";
    private const string WithIconResourceRegistrar = "WithIconResourceRegistrar";
    private const string WithSelectedIconResourceRegistrar = "WithSelectedIconResourceRegistrar";
    
    /// <summary>
    /// C# runs this once, before the first instance is built, so all four factories are registered
    /// before any constructor resolves one.
    /// </summary>
    static BarcodePickViewHighlightStyleResponse()
    {
        Container.Register<IBarcodePickViewHighlightStyleResponse>(WithIconRegistrar, p => BarcodePickViewHighlightStyleResponseProxy.CreateProxy(
            p["brush"] as Brush,
            p["icon"] as Bitmap,
            p["statusIconStyle"] as BarcodePickStatusIconStyle)
        );
        
        // The resource id is unboxed with a direct cast, so a value that is not an int throws
        // here. By contrast, the as casts for brush and style yield null on a wrong type.
        Container.Register<IBarcodePickViewHighlightStyleResponse>(WithIconResourceRegistrar, p => BarcodePickViewHighlightStyleResponseProxy.CreateProxy(
            p["brush"] as Brush,
            (int) p["iconResource"],
            p["statusIconStyle"] as BarcodePickStatusIconStyle)
        );
        
        Container.Register<IBarcodePickViewHighlightStyleResponse>(WithSelectedIconRegistrar, p => BarcodePickViewHighlightStyleResponseProxy.CreateProxy(
            p["brush"] as Brush,
            p["selectedBrush"] as Brush,
            p["icon"] as Bitmap,
            p["selectedIcon"] as Bitmap,
            p["statusIconStyle"] as BarcodePickStatusIconStyle)
        );

        Container.Register<IBarcodePickViewHighlightStyleResponse>(WithSelectedIconResourceRegistrar, p => BarcodePickViewHighlightStyleResponseProxy.CreateProxy(
            p["brush"] as Brush,
            p["selectedBrush"] as Brush,
            (int) p["iconResource"],
            (int) p["selectedIconResource"],
            p["statusIconStyle"] as BarcodePickStatusIconStyle)
        );
    }
    
    /// <summary>
    /// Holds the resolved object that does the work. Its setter is private, and the shown code sets
    /// it only in the constructors.
    /// </summary>
    internal IBarcodePickViewHighlightStyleResponse Implementation { get; private set; }
    
    public BarcodePickViewHighlightStyleResponse(Brush brush, Bitmap icon, BarcodePickStatusIconStyle statusIconStyle)
    {
        Implementation = Container.Resolve<IBarcodePickViewHighlightStyleResponse>(WithIconRegistrar,
            new Dictionary<string, object>
            {
                { "brush", brush },
                { "icon", icon },
                { "statusIconStyle", statusIconStyle }
            }
        );
        // Points the implementation back at this wrapper. Each constructor does this right after
        // resolving.
        Implementation.Owner = this;
    }
    
    public BarcodePickViewHighlightStyleResponse(Brush brush, Brush selectedBrush, Bitmap icon, Bitmap selectedIcon,
        BarcodePickStatusIconStyle statusIconStyle)
    {
        Implementation = Container.Resolve<IBarcodePickViewHighlightStyleResponse>(WithSelectedIconRegistrar,
            new Dictionary<string, object>
            {
                { "brush", brush },
                { "selectedBrush", selectedBrush },
                { "icon", icon },
                { "selectedIcon", selectedIcon },
                { "statusIconStyle", statusIconStyle }
            }
        );
        Implementation.Owner = this;
    }

    public BarcodePickViewHighlightStyleResponse(Brush brush, int iconResource, BarcodePickStatusIconStyle statusIconStyle)
    {
        Implementation = Container.Resolve<IBarcodePickViewHighlightStyleResponse>(WithIconResourceRegistrar,
            new Dictionary<string, object>
            {
                { "brush", brush },
                { "iconResource", iconResource },
                { "statusIconStyle", statusIconStyle }
            }
        );
        Implementation.Owner = this;
    }
    
    /// <summary>
    /// Both resource ids go into the dictionary as boxed ints, which matches the int casts in the
    /// factory registered under WithSelectedIconResourceRegistrar.
    /// </summary>
    public BarcodePickViewHighlightStyleResponse(Brush brush, Brush selectedBrush, int iconResource, int selectedIconResource,
        BarcodePickStatusIconStyle statusIconStyle)
    {
        Implementation = Container.Resolve<IBarcodePickViewHighlightStyleResponse>(WithSelectedIconResourceRegistrar,
            new Dictionary<string, object>
            {
                { "brush", brush },
                { "selectedBrush", selectedBrush },
                { "iconResource", iconResource },
                { "selectedIconResource", selectedIconResource },
                { "statusIconStyle", statusIconStyle }
            }
        );
        Implementation.Owner = this;
    }
}
