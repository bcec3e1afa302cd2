/*
 * Internal contract for a platform barcode check: it holds feedback, applies settings
 * asynchronously, and reports session updates both to registered listeners and through an event.
 */
using System;
using System.Threading.Tasks;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Barcode.Check.Feedback;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Check.Capture.Internals
{
    internal interface IBarcodeCheck : IOwner<BarcodeCheck>
    {
        /// <summary>
        /// A static interface member, so a single provider is shared by all implementations.
        /// </summary>
        static Func<CameraSettings> RecommendedCameraSettings { get; set; }

        BarcodeCheckFeedback Feedback { get; set; }

        Task ApplySettingsAsync(BarcodeCheckSettings settings);

        void AddListener(IBarcodeCheckListener listener);

        void RemoveListener(IBarcodeCheckListener listener);

        event EventHandler<BarcodeCheckEventArgs> SessionUpdated;
    }
}
