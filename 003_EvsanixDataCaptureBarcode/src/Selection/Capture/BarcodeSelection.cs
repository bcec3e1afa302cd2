/*
 * Wraps a barcode selection capture mode around an implementation object resolved from a shared
 * container, and forwards every property, method, listener and event to that object. The static
 * constructor runs before any instance is built or any static member is read. It registers the
 * factory and the recommended-camera-settings delegate. The instance constructor then resolves the
 * implementation, passing context and settings under the keys the factory reads. It links the
 * implementation back to this wrapper and, only if a context was given, adds the mode to it.
 * Public arguments are null-checked here before they are forwarded.
 */
using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Selection.Capture.Internals;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Selection.Feedback;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Common.Internals;
using System.Threading.Tasks;
using Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Source.Internals;

namespace Evsanix.DataCapture.Barcode.Selection.Capture
{
    /// <summary>
    /// The provided <see cref="BarcodeSelection"/> is an implementation of
    /// <see cref="IDataCaptureMode"/> that allows the user to select individual codes.
    /// </summary>
    public class BarcodeSelection : IDataCaptureMode
    {
        #region IDataCaptureModeInternal methods

        /// <summary>
        /// The explicit cast requires the resolved implementation to be a BarcodeSelectionProxy, so
        /// a different registered type would make this throw InvalidCastException.
        /// </summary>
        IDataCaptureModeProxy IDataCaptureMode.GetProxy() => (BarcodeSelectionProxy)Implementation;

        static BarcodeSelection()
        {
            // The factory reads the keys "context" and "settings", which are the nameof values the
            // constructor uses. A null context comes through the as-cast as null.
            Container.Register<IBarcodeSelection>(
                (p) => BarcodeSelectionProxy.CreateProxy(p["context"] as DataCaptureContext,
                    (BarcodeSelectionSettings)p["settings"]));

            // Because this is set in the static constructor, reading RecommendedCameraSettings
            // first runs this code and finds the delegate already assigned.
            IBarcodeSelection.RecommendedCameraSettings = () =>
                new CameraSettings(BarcodeSelectionProxy.CreateRecommendedCameraSettingsProxy());
        }

        #endregion

        #region Internal properties

        internal IBarcodeSelection Implementation { get; private set; }

        #endregion

        #region Construction

        internal BarcodeSelection(DataCaptureContext context, BarcodeSelectionSettings settings)
        {
            // GetProxy and every member here read Implementation, so it is assigned before the
            // mode is handed to the context below.
            Implementation =
                Container.Resolve<IBarcodeSelection>(
                    new Dictionary<string, object> { { nameof(context), context }, { nameof(settings), settings } });
            // Links the implementation back to this wrapper.
            Implementation.Owner = this;

            // With a null context, as from Create(settings), the mode is built but added to no
            // context.
            context?.AddMode(this);
        }

        public static BarcodeSelection Create(DataCaptureContext context, BarcodeSelectionSettings settings)
        {
            // Settings are null-checked here, because the constructor does not check them and the
            // factory's cast would let a null through.
            var obj = new BarcodeSelection(context, settings.RequireNotNull(nameof(settings)));
            return obj;
        }

        public static BarcodeSelection Create(BarcodeSelectionSettings settings)
        {
            var obj = new BarcodeSelection(context: null, settings.RequireNotNull(nameof(settings)));
            return obj;
        }

        #endregion

        #region Public properties

        public bool Enabled
        {
            get
            {
                return Implementation.Enabled;
            }
            set
            {
                Implementation.Enabled = value;
            }
        }

        public BarcodeSelectionFeedback Feedback
        {
            get
            {
                return Implementation.Feedback;
            }
            set
            {
                // A null feedback is rejected before it reaches the implementation. Enabled and
                // PointOfInterest forward without checks, and PointOfInterest accepts null because
                // it is nullable.
                Implementation.Feedback = value.RequireNotNull(nameof(Feedback));
            }
        }

        public PointWithUnit? PointOfInterest
        {
            get
            {
                return Implementation.PointOfInterest;
            }
            set
            {
                Implementation.PointOfInterest = value;
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// The returned task is the implementation's own, and a null settings argument is rejected
        /// before the implementation is called.
        /// </summary>
        public Task ApplySettingsAsync(BarcodeSelectionSettings settings)
        {
            return Implementation.ApplySettingsAsync(settings.RequireNotNull(nameof(settings)));
        }

        #endregion

        #region Public static methods
        /// <summary>
        /// Each read invokes the delegate assigned in the static constructor, which constructs a
        /// new CameraSettings.
        /// </summary>
        public static CameraSettings RecommendedCameraSettings => IBarcodeSelection.RecommendedCameraSettings();

        #endregion

        public DataCaptureContext Context => Implementation.Context;

        #region Listeners

        public void AddListener(IBarcodeSelectionListener listener)
        {
            Implementation.AddListener(listener.RequireNotNull(nameof(listener)));
        }

        public void RemoveListener(IBarcodeSelectionListener listener)
        {
            Implementation.RemoveListener(listener.RequireNotNull(nameof(listener)));
        }

        public event EventHandler<BarcodeSelectionEventArgs> SessionUpdated
        {
            // Handlers are attached to the implementation's event, so the implementation keeps
            // them rather than this wrapper.
            add => Implementation.SessionUpdated += value;
            remove => Implementation.SessionUpdated -= value;
        }

        public event EventHandler<BarcodeSelectionEventArgs> SelectionUpdated
        {
            add => Implementation.SelectionUpdated += value;
            remove => Implementation.SelectionUpdated -= value;
        }

        #endregion

        #region Other methods

        public void Reset()
        {
            Implementation.Reset();
        }

        public void UnfreezeCamera()
        {
            Implementation.UnfreezeCamera();
        }

        public void FreezeCamera()
        {
            Implementation.FreezeCamera();
        }

        public void SelectUnselectedBarcodes()
        {
            Implementation.SelectUnselectedBarcodes();
        }

        public void SelectAimedBarcode()
        {
            Implementation.SelectAimedBarcode();
        }

        public void SetSelectBarcodeEnabled(Data.Barcode barcode, bool enabled)
        {
            // Unlike the listener methods, this method and the two below forward their arguments
            // without a null check.
            Implementation.SetSelectBarcodeEnabled(barcode, enabled);
        }

        public void UnselectBarcodes(IList<Data.Barcode> barcodes)
        {
            Implementation.UnselectBarcodes(barcodes);
        }

        public void IncreaseCountForBarcodes(IList<Data.Barcode> barcodes)
        {
            Implementation.IncreaseCountForBarcodes(barcodes);
        }

        #endregion
    }
}
