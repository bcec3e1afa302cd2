/*
 * Declares what a barcode selection mode exposes internally: its context, enabled flag and
 * feedback, two update events plus explicit listener registration, and applying settings. It also
 * covers camera freeze control, a point of interest, and operations that select, unselect or count
 * barcodes. Extending IOwner<BarcodeSelection> ties each implementation to its managed owner.
 */
using Evsanix.DataCapture.Barcode.Selection.Feedback;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Source;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Data = Evsanix.DataCapture.Barcode.Data;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Internals
{
    internal interface IBarcodeSelection :
        IOwner<BarcodeSelection>
    {
        /// <summary>
        /// Static interface member, so one camera-settings factory is shared by every
        /// implementation instead of being held per instance.
        /// </summary>
        static Func<CameraSettings> RecommendedCameraSettings { get; set; }

        DataCaptureContext Context { get; }
        bool Enabled { get; set; }
        BarcodeSelectionFeedback Feedback { get; set; }
        event EventHandler<BarcodeSelectionEventArgs> SessionUpdated;
        event EventHandler<BarcodeSelectionEventArgs> SelectionUpdated;
        Task ApplySettingsAsync(BarcodeSelectionSettings settings);

        void AddListener(IBarcodeSelectionListener listener);
        void RemoveListener(IBarcodeSelectionListener listener);

        void Reset();
        void UnfreezeCamera();
        void FreezeCamera();

        PointWithUnit? PointOfInterest { get; set; }

        void SelectUnselectedBarcodes();

        void SelectAimedBarcode();

        void SetSelectBarcodeEnabled(Data.Barcode barcode, bool enabled);
        void UnselectBarcodes(IList<Data.Barcode> barcodes);
        void IncreaseCountForBarcodes(IList<Data.Barcode> barcodes);
    }
}
