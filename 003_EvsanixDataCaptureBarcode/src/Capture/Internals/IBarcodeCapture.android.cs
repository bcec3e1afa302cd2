/*
 * Internal contract that a platform barcode capture implementation fulfils for its public owner,
 * covering the context, the enabled flag, the point of interest, async settings application,
 * feedback, listeners and two events.
 */
using System;
using System.Threading.Tasks;
using Evsanix.DataCapture.Barcode.Capture.Internals;
using Evsanix.DataCapture.Barcode.Feedback;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Source;

#nullable enable
namespace Evsanix.DataCapture.Barcode.Capture.Internals
{
    internal interface IBarcodeCapture : IOwner<BarcodeCapture>
    {
        DataCaptureContext Context { get; }
        bool Enabled { get; set; }
        PointWithUnit? PointOfInterest { get; set; }
        Task ApplySettingsAsync(BarcodeCaptureSettings settings);
        BarcodeCaptureFeedback Feedback { get; set; }
        void AddListener(IBarcodeCaptureListener listener);
        void RemoveListener(IBarcodeCaptureListener listener);

        event EventHandler<BarcodeCaptureEventArgs> BarcodeScanned;
        event EventHandler<BarcodeCaptureEventArgs> SessionUpdated;

        /// <summary>
        /// Because this is a static member of the interface, one nullable camera-settings factory
        /// is shared by the whole process rather than held by each implementation.
        /// </summary>
        public static Func<CameraSettings?>? RecommendedCameraSettings
        {
            get;
            set;
        }
    }
}
