/*
 * Lists the operations and events that BarcodeFind forwards to its platform implementation, which
 * also exposes its BarcodeFind owner through IOwner.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Evsanix.DataCapture.Barcode.Find.Feedback;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Find.Capture.Internals
{
    
    internal interface IBarcodeFind : IOwner<BarcodeFind>
    {
        /// <summary>
        /// Static delegate on the interface, assigned in BarcodeFind's static constructor.
        /// BarcodeFind.RecommendedCameraSettings calls it, and reading that property first runs the
        /// static constructor, so the delegate is set by then.
        /// </summary>
        public static Func<CameraSettings> RecommendedCameraSettings { get; set; }

        BarcodeFindFeedback Feedback { get; set; }
        bool Enabled { get; set; }
        DataCaptureContext Context { get; }
        Task ApplySettingsAsync(BarcodeFindSettings settings);
        void AddListener(IBarcodeFindListener listener);
        void RemoveListener(IBarcodeFindListener listener);
        void SetItemList(ICollection<BarcodeFindItem> items);
        void Start();
        void Stop();
        void Pause();
        void SetTransformer(IBarcodeFindTransformer transformer);

        #region EVENTS

        event EventHandler SearchStarted;
        event EventHandler<BarcodeFindEventArgs> SearchPaused;
        event EventHandler<BarcodeFindEventArgs> SearchStopped;

        #endregion
    }
}
