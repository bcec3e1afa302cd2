/*
 * Wraps an aimer-based selection type around an implementation resolved from the shared container
 * under one of two registration names. The static constructor registers a "default" factory that
 * takes no arguments and an "aimerBehavior" factory that converts the behavior to its native form.
 * Each constructor resolves by the matching name and then links the implementation back to this
 * wrapper. The properties forward to the implementation.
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
    /// that are located under the aimer area.
    /// </summary>
    public class BarcodeSelectionAimerSelection : IBarcodeSelectionType
    {
        #region IBarcodeSelectionType methods

        /// <summary>
        /// The cast requires the resolved implementation to be a
        /// BarcodeSelectionAimerSelectionProxy, otherwise it throws InvalidCastException.
        /// </summary>
        IBarcodeSelectionTypeProxy IBarcodeSelectionType.GetProxy() => (BarcodeSelectionAimerSelectionProxy)Implementation;

        static BarcodeSelectionAimerSelection()
        {
            Container.Register<IBarcodeSelectionAimerSelection>("default", () => new BarcodeSelectionAimerSelectionProxy());
            // This factory reads p["aimerBehavior"], so the behavior constructor must pass its
            // value under exactly that key and resolve under this same name.
            Container.Register<IBarcodeSelectionAimerSelection>("aimerBehavior",
                (p) => new BarcodeSelectionAimerSelectionProxy(((BarcodeSelectionAimerBehavior)p["aimerBehavior"]).ToNative()));
        }

        #endregion

        #region Internal properties and methods

        internal IBarcodeSelectionAimerSelection Implementation { get; private set; }

        #endregion

        #region Construction

        internal BarcodeSelectionAimerSelection()
        {
            Implementation = Container.Resolve<IBarcodeSelectionAimerSelection>("default");
            Implementation.Owner = this;
        }

        internal BarcodeSelectionAimerSelection(BarcodeSelectionAimerBehavior aimerBehavior)
        {
            // Both the registration name and the dictionary key must match the "aimerBehavior"
            // registration in the static constructor.
            Implementation = Container.Resolve<IBarcodeSelectionAimerSelection>("aimerBehavior",
                new Dictionary<string, object> { { "aimerBehavior", aimerBehavior } });
            Implementation.Owner = this;
        }

        public static BarcodeSelectionAimerSelection Create()
        {
            return new BarcodeSelectionAimerSelection();
        }

        public static BarcodeSelectionAimerSelection Create(BarcodeSelectionAimerBehavior aimerBehavior)
        {
            return new BarcodeSelectionAimerSelection(aimerBehavior);
        }

        #endregion

        #region Public properties

        public IBarcodeSelectionStrategy SelectionStrategy
        {
            get
            {
                return Implementation.SelectionStrategy;
            }
            set
            {
                // A null strategy is rejected, while the AimerBehavior setter below forwards its
                // value unchecked.
                Implementation.SelectionStrategy = value.RequireNotNull(nameof(SelectionStrategy));
            }
        }

        public BarcodeSelectionAimerBehavior AimerBehavior
        {
            get
            {
                return Implementation.AimerBehavior;
            }
            set
            {
                Implementation.AimerBehavior = value;
            }
        }

        #endregion
    }
}
