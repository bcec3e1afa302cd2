/*
 * Dot highlight style with per-state icons, passing every call and property to an
 * IBarcodePickViewHighlightStyleDotWithIcons implementation. Two named Container registrations let
 * each constructor pick its factory: one builds a plain proxy, the other builds a proxy from a
 * BarcodePickIconStyle taken out of a parameter dictionary. Both registrations run in the static
 * constructor, so they exist before either instance constructor resolves. Brushes, icons, the
 * async style provider and the response cache flag are all kept by the implementation, not by this
 * wrapper.
 */
using System.Collections.Generic;

using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    public class BarcodePickViewHighlightStyleDotWithIcons : IBarcodePickViewHighlightStyle
    {
        /// <summary>
        /// These names select which Container registration a constructor resolves, so each must
        /// match the name used in the static constructor.
        /// </summary>
        private const string defaultRegistrar = "defaultRegistrar";
        private const string iconStyleRegistrar = "iconStyleRegistrar";

        internal IBarcodePickViewHighlightStyleDotWithIcons Implementation { get; private set; }

        static BarcodePickViewHighlightStyleDotWithIcons()
        {
            Container.Register<IBarcodePickViewHighlightStyleDotWithIcons>(
                registrarName: defaultRegistrar,
                () => new Platform.Android.BarcodePickViewHighlightStyleDotWithIconsProxy());
            // The factory reads p["iconStyle"] and casts it to BarcodePickIconStyle, so the
            // resolving side must put that exact key into the parameter dictionary.
            Container.Register<IBarcodePickViewHighlightStyleDotWithIcons>(
                registrarName: iconStyleRegistrar,
                p => new Platform.Android.BarcodePickViewHighlightStyleDotWithIconsProxy((BarcodePickIconStyle)p["iconStyle"]));
        }

        public BarcodePickViewHighlightStyleDotWithIcons()
        {
            Implementation = Container.Resolve<IBarcodePickViewHighlightStyleDotWithIcons>(defaultRegistrar);
            Implementation.Owner = this;
        }

        public BarcodePickViewHighlightStyleDotWithIcons(BarcodePickIconStyle iconStyle)
        {
            // The dictionary key "iconStyle" must match the key the registered factory reads. A
            // null iconStyle still passes the cast and reaches the proxy constructor.
            Implementation = Container.Resolve<IBarcodePickViewHighlightStyleDotWithIcons>(
                iconStyleRegistrar, new Dictionary<string, object> {{"iconStyle", iconStyle}});
            Implementation.Owner = this;
        }

        /// <summary>
        /// Read-only here; it returns whatever icon style the implementation holds, including the
        /// one passed in through the constructor.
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

        public void SetSelectedBrushForState(Brush brush, Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePickState state)
        {
            Implementation.SetSelectedBrushForState(brush, state);
        }

        public void SetIconForState(Android.Graphics.Bitmap icon, Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePickState state)
        {
            Implementation.SetIconForState(icon, state);
        }

        /// <summary>
        /// Takes an Android resource id in place of a Bitmap; otherwise it behaves like the
        /// overload above.
        /// </summary>
        public void SetIconForState(int iconResource, Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePickState state)
        {
            Implementation.SetIconForState(iconResource, state);
        }

        /// <summary>
        /// Both accessors pass straight through, so the provider is stored only on the
        /// implementation.
        /// </summary>
        public IBarcodePickViewHighlightStyleAsyncProvider AsyncStyleProvider
        {
            get => Implementation.AsyncStyleProvider;
            set => Implementation.AsyncStyleProvider = value;
        }

        /// <summary>
        /// Setting this flag only forwards it to the implementation; any caching of style responses
        /// happens there.
        /// </summary>
        public bool StyleResponseCacheEnabled
        {
            get => Implementation.StyleResponseCacheEnabled;
            set => Implementation.StyleResponseCacheEnabled = value;
        }
    }
}
