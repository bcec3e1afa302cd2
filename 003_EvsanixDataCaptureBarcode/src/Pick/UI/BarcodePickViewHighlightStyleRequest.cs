/*
 * Read-only request object that shows ItemData, ProductIdentifier and BarcodePickState from an
 * IBarcodePickViewHighlightStyleRequest implementation. Only code inside the assembly can create
 * one, because the constructor is internal; that constructor checks the implementation against
 * null and sets the implementation's Owner to this wrapper.
 */
using Evsanix.DataCapture.Barcode.Pick.Capture;
using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    public class BarcodePickViewHighlightStyleRequest
    {
        internal IBarcodePickViewHighlightStyleRequest Implementation { get; private set; }

        internal BarcodePickViewHighlightStyleRequest(IBarcodePickViewHighlightStyleRequest implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }

        public string ItemData => Implementation.ItemData;

        public string ProductIdentifier => Implementation.ProductIdentifier;

        public BarcodePickState State => Implementation.State;
    }
}
