/*
 * Defines the contract that BarcodeCount forwards its public members to. The container resolves an
 * implementation, and BarcodeCount then sets Owner to itself. BarcodeCount's static constructor
 * fills the recommended camera settings delegate.
 */
namespace Evsanix.DataCapture.Barcode.Count.Capture.Internals
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Evsanix.DataCapture.Barcode.Count.Capture.List;
    using Evsanix.DataCapture.Barcode.Count.Feedback;
    using Evsanix.DataCapture.Common.Internals;
    using Evsanix.DataCapture.Core.Capture;
    using Evsanix.DataCapture.Core.Source;
    using System;
    using Evsanix.DataCapture.Barcode.Data;

    internal interface IBarcodeCount : IOwner<BarcodeCount>
    {
        bool Enabled { get; set; }

        Task ApplySettingsAsync(BarcodeCountSettings settings);

        void AddListener(IBarcodeCountListener listener);

        void RemoveListener(IBarcodeCountListener listener);

        void Reset();

        void StartScanningPhase();
        
        DataCaptureContext Context { get; }

        BarcodeCountFeedback Feedback { get; set; }

        void EndScanningPhase();

        event EventHandler<BarcodeCountEventArgs> Scanned;

        void SetBarcodeCountCaptureList(BarcodeCountCaptureList list);

        void SetAdditionalBarcodes(IList<Barcode> additionalBarcodes);

        void ClearAdditionalBarcodes();

        /// <summary>
        /// Null until BarcodeCount's static constructor assigns it.
        /// BarcodeCount.RecommendedCameraSettings calls it on each read, so each read builds a new
        /// CameraSettings.
        /// </summary>
        public static Func<CameraSettings>? RecommendedCameraSettings { get; set; }
    }
}
