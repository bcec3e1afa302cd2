/*
 * Rectangular highlight style that forwards brush reads and writes to an
 * IBarcodePickViewHighlightStyleRectangular implementation, for the normal and the selected look
 * of each BarcodePickState. Unlike the other styles in this document, the class registers nothing
 * with Container.
 */
using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    public class BarcodePickViewHighlightStyleRectangular : IBarcodePickViewHighlightStyle
    {
        internal IBarcodePickViewHighlightStyleRectangular Implementation { get; private set; }

        public BarcodePickViewHighlightStyleRectangular()
        {
            // This only works if IBarcodePickViewHighlightStyleRectangular is already registered
            // in Container when the constructor runs, because this class never registers it.
            Implementation = Container.Resolve<IBarcodePickViewHighlightStyleRectangular>();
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

        public Brush GetSelectedBrushForState(Barcode.Pick.Capture.BarcodePickState state)
        {
            return Implementation.GetSelectedBrushForState(state);
        }

        public void SetSelectedBrushForState(Brush brush, Barcode.Pick.Capture.BarcodePickState state)
        {
            Implementation.SetSelectedBrushForState(brush, state);
        }
    }
}
