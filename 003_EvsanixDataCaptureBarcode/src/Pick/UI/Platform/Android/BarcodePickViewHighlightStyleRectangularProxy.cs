/*
 * Managed front for the rectangular highlight style, wrapping a
 * BarcodePickViewHighlightStyleProxy.Rectangular created in the constructor. It exposes the same
 * brush accessors as the dot style: states go through ExtensionsAndroid.ToNative and brushes cross
 * as BrushProxy.
 */
using ExtensionsAndroid = Evsanix.DataCapture.Barcode.Extensions.Android.Extensions;
using Evsanix.DataCapture.Barcode.Pick.Capture;
using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android
{
    internal class BarcodePickViewHighlightStyleRectangularProxy :
        IBarcodePickViewHighlightStyleRectangular,
        IOwner<BarcodePickViewHighlightStyleRectangular>
    {
        /// <summary>
        /// Back-reference to the public style object, set from outside; this class does not read
        /// it.
        /// </summary>
        public BarcodePickViewHighlightStyleRectangular Owner { get; set; }

        private readonly BarcodePickViewHighlightStyleProxy.Rectangular nativeInstance;

        public BarcodePickViewHighlightStyleProxy.Rectangular NativeInstance => nativeInstance;

        public BarcodePickViewHighlightStyleRectangularProxy()
        {
            this.nativeInstance = new BarcodePickViewHighlightStyleProxy.Rectangular();
        }

        public Brush GetBrushForState(BarcodePickState state)
        {
            // Returns a new Brush wrapper on each call.
            return new Brush(nativeInstance.GetBrushForState(ExtensionsAndroid.ToNative(state)));
        }

        public void SetBrushForState(Brush brush, BarcodePickState state)
        {
            // Throws on a null brush or on one not backed by a BrushProxy.
            nativeInstance.SetBrushForState((BrushProxy)brush.Implementation,
                ExtensionsAndroid.ToNative(state));
        }

        public Brush GetSelectedBrushForState(BarcodePickState state)
        {
            var brushProxy =
                nativeInstance.GetSelectedBrushForState(ExtensionsAndroid.ToNative(state));
            // A state with no selected brush gives null.
            if (brushProxy == null) return null;
            return new Brush(brushProxy);
        }

        public void SetSelectedBrushForState(Brush brush, BarcodePickState state)
        {
            // A null brush or a non-BrushProxy implementation is passed to the native setter as
            // null.
            nativeInstance.SetSelectedBrushForState(brush?.Implementation as BrushProxy,
                ExtensionsAndroid.ToNative(state));
        }
    }
}
