/*
 * Rectangular highlight style with per-state icons, passing every call and property to an
 * IBarcodePickViewHighlightStyleRectangularWithIcons implementation. The static constructor sets
 * up two named Container registrations: the default one ignores its parameters, and the icon-style
 * one builds the proxy from the "iconStyle" entry. The matching constructor resolves by name and
 * then sets Owner to link the implementation back to the wrapper. Brushes, icons, the async style
 * provider and the cache flag are all stored by the implementation.
 */
using System.Collections.Generic;

using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    public class BarcodePickViewHighlightStyleRectangularWithIcons : IBarcodePickViewHighlightStyle
    {
        private const string defaultRegistrar = "defaultRegistrar";
        private const string iconStyleRegistrar = "iconStyleRegistrar";

        internal IBarcodePickViewHighlightStyleRectangularWithIcons Implementation { get; private set; }

        static BarcodePickViewHighlightStyleRectangularWithIcons()
        {
            // The parameter p is accepted but unused, so the default proxy is built the same way
            // whatever dictionary is passed.
            Container.Register<IBarcodePickViewHighlightStyleRectangularWithIcons>(
                registrarName: defaultRegistrar,
                p => new Platform.Android.BarcodePickViewHighlightStyleRectangularWithIconsProxy());

            Container.Register<IBarcodePickViewHighlightStyleRectangularWithIcons>(
                registrarName: iconStyleRegistrar,
                p =>
                {
                    // Casting from object throws InvalidCastException if the entry has another
                    // type, while a null value passes through to the proxy.
                    var iconStyle = (BarcodePickIconStyle)p["iconStyle"];
                    return new Platform.Android.BarcodePickViewHighlightStyleRectangularWithIconsProxy(iconStyle);
                });
        }

        public BarcodePickViewHighlightStyleRectangularWithIcons()
        {
            Implementation = Container.Resolve<IBarcodePickViewHighlightStyleRectangularWithIcons>(defaultRegistrar);
            Implementation.Owner = this;
        }

        public BarcodePickViewHighlightStyleRectangularWithIcons(BarcodePickIconStyle iconStyle)
        {
            Implementation = Container.Resolve<IBarcodePickViewHighlightStyleRectangularWithIcons>(
                iconStyleRegistrar, new Dictionary<string, object> {{"iconStyle", iconStyle}});
            Implementation.Owner = this;
        }

        /// <summary>
        /// Returns the implementation's icon style; this class keeps no separate copy of it.
        /// </summary>
        public BarcodePickIconStyle IconStyle => Implementation.IconStyle;

        public Brush GetBrushForState(Barcode.Pick.Capture.BarcodePickState state)
        {
            return Implementation.GetBrushForState(state);
        }

        public void SetBrushForState(Brush brush, Barcode.Pick.Capture.BarcodePickState state)
        {
            Implementation.SetBrushForState(brush, state);
        }

        public Brush GetSelectedBrushForState(Barcode.Pick.Capture.BarcodePickState state)
        {
            return Implementation.GetSelectedBrushForState(state);
        }

        public void SetSelectedBrushForState(Brush brush, Barcode.Pick.Capture.BarcodePickState state)
        {
            Implementation.SetSelectedBrushForState(brush, state);
        }

        public void SetIconForState(Android.Graphics.Bitmap icon, Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePickState state)
        {
            Implementation.SetIconForState(icon, state);
        }

        /// <summary>
        /// Overload that takes an Android resource id rather than a decoded Bitmap; both forward to
        /// the implementation with the same state.
        /// </summary>
        public void SetIconForState(int iconResource, Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePickState state)
        {
            Implementation.SetIconForState(iconResource, state);
        }

        /// <summary>
        /// Getter and setter go straight to the implementation, which holds the only reference to
        /// the provider.
        /// </summary>
        public IBarcodePickViewHighlightStyleAsyncProvider AsyncStyleProvider
        {
            get => Implementation.AsyncStyleProvider;
            set => Implementation.AsyncStyleProvider = value;
        }

        /// <summary>
        /// Forwards the flag to the implementation; this wrapper adds no caching logic of its own.
        /// </summary>
        public bool StyleResponseCacheEnabled
        {
            get => Implementation.StyleResponseCacheEnabled;
            set => Implementation.StyleResponseCacheEnabled = value;
        }
    }
}
