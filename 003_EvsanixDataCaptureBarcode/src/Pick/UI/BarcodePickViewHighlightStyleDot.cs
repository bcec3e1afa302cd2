using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    /// <summary>
    /// Dot highlight style that forwards brush reads and writes to an
    /// IBarcodePickViewHighlightStyleDot implementation, for both the normal and the selected look
    /// of each BarcodePickState. The static constructor registers the Android proxy with Container
    /// before any instance constructor runs, so the parameterless constructor's Resolve can find
    /// it. Owner then points the implementation back at this wrapper.
    /// </summary>
    public class BarcodePickViewHighlightStyleDot : IBarcodePickViewHighlightStyle
    {
        internal IBarcodePickViewHighlightStyleDot Implementation { get; private set; }

        static BarcodePickViewHighlightStyleDot()
        {
            Container.Register<IBarcodePickViewHighlightStyleDot>(
                () => new Platform.Android.BarcodePickViewHighlightStyleDotProxy());
        }

        public BarcodePickViewHighlightStyleDot()
        {
            Implementation = Container.Resolve<IBarcodePickViewHighlightStyleDot>();
            Implementation.Owner = this;
        }

        public Brush GetBrushForState(Barcode.Pick.Capture.BarcodePickState state)
        {
            return Implementation.GetBrushForState(state);
        }

        public void SetBrushForState(Brush brush, Barcode.Pick.Capture.BarcodePickState state)
        {
            Implementation.SetBrushForState(brush, state);
        }

        /// <summary>
        /// Selected brushes have their own getter and setter pair, kept apart from GetBrushForState
        /// and SetBrushForState and also keyed by state.
        /// </summary>
        public Brush GetSelectedBrushForState(Barcode.Pick.Capture.BarcodePickState state)
        {
            return Implementation.GetSelectedBrushForState(state);
        }

        public void SetSelectedBrushForState(Brush brush, Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePickState state)
        {
            Implementation.SetSelectedBrushForState(brush, state);
        }
    }
}
