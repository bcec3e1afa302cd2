using Evsanix.DataCapture.Barcode.Selection.Capture.Internals;
using Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Selection.Capture
{
    /// <summary>
    /// An implementation of <see cref="IBarcodeSelectionStrategy"/> that is used to manually select
    /// barcodes. When using this strategy barcodes must be selected using
    /// <see cref="BarcodeSelection.SelectUnselectedBarcodes"/> or
    /// <see cref="BarcodeSelection.SelectAimedBarcode"/> methods.
    /// </summary>
    public class BarcodeSelectionManualSelectionStrategy : IBarcodeSelectionStrategy
    {
        #region Internal properties and methods

        internal IBarcodeSelectionManualSelectionStrategy Implementation { get; private set; }

        #endregion

        static BarcodeSelectionManualSelectionStrategy()
        {
            // Registered without a name, so the unnamed Resolve in the constructor finds this
            // factory.
            Container.Register<IBarcodeSelectionManualSelectionStrategy>(() => new BarcodeSelectionManualSelectionStrategyProxy());
        }

        #region Construction

        /// <summary>
        /// With this strategy nothing is selected until the mode's manual select methods are
        /// called.
        /// </summary>
        public BarcodeSelectionManualSelectionStrategy()
        {
            Implementation = Container.Resolve<IBarcodeSelectionManualSelectionStrategy>();
            Implementation.Owner = this;
        }

        #endregion
    }
}
