/*
 * Wraps an automatic selection strategy around an implementation resolved from the shared
 * container. The factory is registered in the static constructor, which runs before the public
 * constructor calls Resolve. The class exposes no members beyond that implementation.
 */
using Evsanix.DataCapture.Barcode.Selection.Capture.Internals;
using Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Selection.Capture
{
    /// <summary>
    /// An implementation of <see cref="IBarcodeSelectionStrategy"/> that is used to automatically select
    /// barcodes.
    /// </summary>
    public class BarcodeSelectionAutoSelectionStrategy : IBarcodeSelectionStrategy
    {
        #region Internal properties and methods

        internal IBarcodeSelectionAutoSelectionStrategy Implementation { get; private set; }

        #endregion

        static BarcodeSelectionAutoSelectionStrategy()
        {
            Container.Register<IBarcodeSelectionAutoSelectionStrategy>(() => new BarcodeSelectionAutoSelectionStrategyProxy());
        }

        #region Construction

        public BarcodeSelectionAutoSelectionStrategy()
        {
            Implementation = Container.Resolve<IBarcodeSelectionAutoSelectionStrategy>();
            // Links the implementation back to this wrapper.
            Implementation.Owner = this;
        }

        #endregion
    }
}
