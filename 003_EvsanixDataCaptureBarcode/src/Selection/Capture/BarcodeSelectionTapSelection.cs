/*
 * Wraps a tap-based selection type around an implementation that is resolved from the shared
 * container or passed in directly. Resolution uses either "default" or
 * "freezeBehavior_tapBehavior", and the second factory converts both behaviors to native form
 * before it builds the proxy. Each constructor assigns Implementation and then links it back to
 * this wrapper. The three properties forward to the implementation with no checks.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Selection.Capture.Internals;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Selection.Capture
{
    /// <summary>
    /// An implementation of <see cref="IBarcodeSelectionType"/> that is used to select barcodes
    /// based on taps on the scanner view.
    /// </summary>
    public class BarcodeSelectionTapSelection : IBarcodeSelectionType
    {
        #region IBarcodeSelectionType methods

        /// <summary>
        /// The cast also applies to an implementation passed to the internal constructor, so
        /// anything that is not a BarcodeSelectionTapSelectionProxy makes this throw
        /// InvalidCastException.
        /// </summary>
        IBarcodeSelectionTypeProxy IBarcodeSelectionType.GetProxy() => (BarcodeSelectionTapSelectionProxy)Implementation;

        static BarcodeSelectionTapSelection()
        {
            Container.Register<IBarcodeSelectionTapSelection>("default", () => new BarcodeSelectionTapSelectionProxy());
            // The registration name joins the two keys this factory reads, "freezeBehavior" and
            // "tapBehavior". The two-behavior constructor must resolve under this name and supply
            // both keys.
            Container.Register<IBarcodeSelectionTapSelection>("freezeBehavior_tapBehavior",
                (p) => new BarcodeSelectionTapSelectionProxy(
                    ((BarcodeSelectionFreezeBehavior)p["freezeBehavior"]).ToNative(),
                    ((BarcodeSelectionTapBehavior)p["tapBehavior"]).ToNative()));
        }

        #endregion

        #region Internal properties

        internal IBarcodeSelectionTapSelection Implementation { get; private set; }

        #endregion

        #region Construction

        internal BarcodeSelectionTapSelection()
        {
            Implementation = Container.Resolve<IBarcodeSelectionTapSelection>("default");
            Implementation.Owner = this;
        }

        /// <summary>
        /// Wraps an existing implementation instead of resolving one. A null implementation is
        /// rejected, and its Owner is then set to this wrapper.
        /// </summary>
        internal BarcodeSelectionTapSelection(IBarcodeSelectionTapSelection implementation)
        {
            Implementation = implementation.RequireNotNull(nameof(implementation));
            Implementation.Owner = this;
        }

        internal BarcodeSelectionTapSelection(BarcodeSelectionFreezeBehavior freezeBehavior,
                                              BarcodeSelectionTapBehavior tapBehavior)
        {
            // The name and both keys must match the "freezeBehavior_tapBehavior" registration in
            // the static constructor, because the factory indexes each key.
            Implementation = Container.Resolve<IBarcodeSelectionTapSelection>("freezeBehavior_tapBehavior",
                new Dictionary<string, object> { { "freezeBehavior", freezeBehavior }, { "tapBehavior", tapBehavior } });
            Implementation.Owner = this;
        }

        public static BarcodeSelectionTapSelection Create()
        {
            return new BarcodeSelectionTapSelection();
        }

        public static BarcodeSelectionTapSelection Create(BarcodeSelectionFreezeBehavior freezeBehavior,
                                                          BarcodeSelectionTapBehavior tapBehavior)
        {
            return new BarcodeSelectionTapSelection(freezeBehavior, tapBehavior);
        }

        #endregion

        #region Public properties

        public BarcodeSelectionFreezeBehavior FreezeBehavior
        {
            get
            {
                return Implementation.FreezeBehavior;
            }
            set
            {
                Implementation.FreezeBehavior = value;
            }
        }

        public BarcodeSelectionTapBehavior TapBehavior
        {
            get
            {
                return Implementation.TapBehavior;
            }
            set
            {
                Implementation.TapBehavior = value;
            }
        }

        public bool ShouldFreezeOnDoubleTap
        {
            get
            {
                return Implementation.ShouldFreezeOnDoubleTap;
            }
            set
            {
                Implementation.ShouldFreezeOnDoubleTap = value;
            }
        }

        #endregion
    }
}
