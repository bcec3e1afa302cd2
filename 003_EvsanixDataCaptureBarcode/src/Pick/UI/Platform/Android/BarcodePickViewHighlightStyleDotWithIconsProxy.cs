/*
 * Managed front for the dot-with-icons highlight style over
 * BarcodePickViewHighlightStyleProxy.DotWithIcons, built either with default settings or from a
 * BarcodePickIconStyle. Brush accessors mirror the plain dot style, converting states with
 * ExtensionsAndroid.ToNative. Icons can be set per state from a bitmap or an int. An assigned
 * async style provider is wrapped in a redirector, and the redirector, not the provider, is what
 * the native instance holds.
 */
using Android.Graphics;
using ExtensionsAndroid = Evsanix.DataCapture.Barcode.Extensions.Android.Extensions;
using Evsanix.DataCapture.Barcode.Pick.Capture;
using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android
{
    internal class BarcodePickViewHighlightStyleDotWithIconsProxy :
            IBarcodePickViewHighlightStyleDotWithIcons,
            IOwner<BarcodePickViewHighlightStyleDotWithIcons>
    {
        public BarcodePickViewHighlightStyleDotWithIcons Owner { get; set; }

        /// <summary>
        /// Kept so the AsyncStyleProvider getter can return the original managed provider from the
        /// redirector.
        /// </summary>
        private BarcodePickViewHighlightStyleAsyncProviderRedirector providerRedirector;

        private readonly BarcodePickViewHighlightStyleProxy.DotWithIcons nativeInstance;

        public BarcodePickViewHighlightStyleProxy.DotWithIcons NativeInstance => nativeInstance;

        /// <summary>
        /// Read from the native instance on every access and converted back with FromNative.
        /// </summary>
        public BarcodePickIconStyle IconStyle =>
            ExtensionsAndroid.FromNative(nativeInstance.IconStyle);

        public IBarcodePickViewHighlightStyleAsyncProvider AsyncStyleProvider
        {
            get => providerRedirector?.Provider;
            // Each non-null assignment creates a fresh redirector, even for the same provider, and
            // null clears it. Either way the native instance gets the same value as
            // providerRedirector, so the two sides stay in step.
            set
            {
                if (value != null)
                {
                    providerRedirector = new BarcodePickViewHighlightStyleAsyncProviderRedirector(value);
                }
                else
                {
                    providerRedirector = null;
                }
                nativeInstance.AsyncStyleProvider = providerRedirector;
            }
        }

        public bool StyleResponseCacheEnabled
        {
            get => nativeInstance.StyleResponseCacheEnabled;
            set => nativeInstance.StyleResponseCacheEnabled = value;
        }

        public BarcodePickViewHighlightStyleDotWithIconsProxy()
        {
            this.nativeInstance = new BarcodePickViewHighlightStyleProxy.DotWithIcons();
        }

        /// <summary>
        /// Fixes the icon style at construction; IconStyle has no setter here.
        /// </summary>
        public BarcodePickViewHighlightStyleDotWithIconsProxy(BarcodePickIconStyle iconStyle)
        {
            this.nativeInstance = new BarcodePickViewHighlightStyleProxy.DotWithIcons(
                ExtensionsAndroid.ToNative(iconStyle));
        }

        public Brush GetBrushForState(BarcodePickState state)
        {
            return new Brush(nativeInstance.GetBrushForState(ExtensionsAndroid.ToNative(state)));
        }

        public void SetBrushForState(Brush brush, BarcodePickState state)
        {
            // Throws if brush is null or not backed by a BrushProxy, whereas the selected-brush
            // setter below passes null instead.
            nativeInstance.SetBrushForState((BrushProxy)brush.Implementation,
                ExtensionsAndroid.ToNative(state));
        }

        public Brush GetSelectedBrushForState(BarcodePickState state)
        {
            var brushProxy =
                nativeInstance.GetSelectedBrushForState(ExtensionsAndroid.ToNative(state));
            // Null when the native side has no selected brush for the state.
            if (brushProxy == null) return null;
            return new Brush(brushProxy);
        }

        public void SetSelectedBrushForState(Brush brush, BarcodePickState state)
        {
            // A null brush or a non-BrushProxy implementation reaches the native setter as null.
            nativeInstance.SetSelectedBrushForState(brush?.Implementation as BrushProxy,
                ExtensionsAndroid.ToNative(state));
        }

        /// <summary>
        /// Bitmap overload; the overload below takes an int iconResource instead. Both convert the
        /// state the same way.
        /// </summary>
        public void SetIconForState(Bitmap icon, BarcodePickState state)
        {
            nativeInstance.SetIconForState(icon, ExtensionsAndroid.ToNative(state));
        }

        public void SetIconForState(int iconResource, BarcodePickState state)
        {
            nativeInstance.SetIconForState(iconResource, ExtensionsAndroid.ToNative(state));
        }
    }
}
