/*
 * Internal contract that BarcodeBatch forwards to, tied to its wrapper through
 * IOwner<BarcodeBatch>. The static RecommendedCameraSettings delegate stays null until
 * BarcodeBatch's static constructor assigns it.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Batch.Capture.Internals
{
    interface IBarcodeBatch : IOwner<BarcodeBatch>
    {
        DataCaptureContext Context { get; }

        bool Enabled { get; set; }

        Task ApplySettingsAsync(BarcodeBatchSettings settings);
        void AddListener(IBarcodeBatchListener listener);
        void RemoveListener(IBarcodeBatchListener listener);

        event EventHandler<BarcodeBatchEventArgs> SessionUpdated;
        
        public static Func<CameraSettings> RecommendedCameraSettings { get; set; }
    }
}
