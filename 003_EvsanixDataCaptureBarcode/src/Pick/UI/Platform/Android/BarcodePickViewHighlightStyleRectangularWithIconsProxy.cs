/*
 * Adapts a native rectangular-with-icons highlight style to the managed style interface,
 * forwarding each property and method to one native instance created in the constructor. Values
 * cross the boundary through ToNative and FromNative conversions for states and icon styles, and
 * through the Implementation proxy for brushes. The async style provider is stored in a redirector
 * that this object keeps, so the getter can return the provider that was set.
 */
using Android.Graphics;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Pick.Capture;
using Evsanix.DataCapture.Barcode.Pick.UI;
using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Internals;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android;

internal class BarcodePickViewHighlightStyleRectangularWithIconsProxy :
    IBarcodePickViewHighlightStyleRectangularWithIcons,
    IOwner<BarcodePickViewHighlightStyleRectangularWithIcons>
{
    /// <summary>
    /// The getter reads the managed provider back from this field; it is null when no provider is
    /// set.
    /// </summary>
    private BarcodePickViewHighlightStyleAsyncProviderRedirector? providerRedirector;

    private readonly BarcodePickViewHighlightStyleProxy.RectangularWithIcons nativeInstance;

    public BarcodePickViewHighlightStyleRectangularWithIcons Owner { get; set; } = null!;

    public BarcodePickViewHighlightStyleProxy.RectangularWithIcons NativeInstance => this.nativeInstance;

    public BarcodePickIconStyle IconStyle => this.nativeInstance.IconStyle.FromNative();

    public IBarcodePickViewHighlightStyleAsyncProvider? AsyncStyleProvider
    {
        get => this.providerRedirector?.Provider;
        set
        {
            if (value is not null)
            {
                this.providerRedirector = new BarcodePickViewHighlightStyleAsyncProviderRedirector(value);
            }
            else
            {
                this.providerRedirector = null;
            }

            // Passing null clears the provider on the native style as well.
            this.nativeInstance.AsyncStyleProvider = this.providerRedirector;
        }
    }

    public bool StyleResponseCacheEnabled
    {
        get => this.nativeInstance.StyleResponseCacheEnabled;
        set => this.nativeInstance.StyleResponseCacheEnabled = value;
    }

    public BarcodePickViewHighlightStyleRectangularWithIconsProxy() =>
        this.nativeInstance = new BarcodePickViewHighlightStyleProxy.RectangularWithIcons();

    public BarcodePickViewHighlightStyleRectangularWithIconsProxy(BarcodePickIconStyle iconStyle) =>
        this.nativeInstance = new BarcodePickViewHighlightStyleProxy.RectangularWithIcons(iconStyle.ToNative());

    /// <summary>
    /// Every call builds a new Brush around the native brush, so two calls return different wrapper
    /// objects.
    /// </summary>
    public Brush GetBrushForState(BarcodePickState state) =>
        new((IBrush)this.nativeInstance.GetBrushForState(state.ToNative()));

    /// <summary>
    /// The brush must wrap a BrushProxy, otherwise the cast throws.
    /// </summary>
    public void SetBrushForState(Brush brush, BarcodePickState state) =>
        this.nativeInstance.SetBrushForState((BrushProxy)brush.Implementation, state.ToNative());

    public Brush? GetSelectedBrushForState(BarcodePickState state)
    {
        var nativeBrush = this.nativeInstance.GetSelectedBrushForState(state.ToNative());
        // A missing native brush for the state gives null rather than an empty Brush.
        return nativeBrush is not null ? new Brush((IBrush)nativeBrush) : null;
    }

    /// <summary>
    /// Null is passed to the native style when brush is null or its Implementation is not a
    /// BrushProxy.
    /// </summary>
    public void SetSelectedBrushForState(Brush? brush, BarcodePickState state) =>
        this.nativeInstance.SetSelectedBrushForState(brush?.Implementation as BrushProxy, state.ToNative());

    public void SetIconForState(Bitmap icon, BarcodePickState state) =>
        this.nativeInstance.SetIconForState(icon, state.ToNative());

    /// <summary>
    /// Takes an Android resource id in place of a bitmap.
    /// </summary>
    public void SetIconForState(int iconResource, BarcodePickState state) =>
        this.nativeInstance.SetIconForState(iconResource, state.ToNative());
}
