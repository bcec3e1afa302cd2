/*
 * Internal contract that BarcodePick forwards to: listener registration, item selection,
 * confirmation and cancellation keyed by item data, and the session-updated event. The static
 * RecommendedCameraSettings delegate is shared across all implementations and is assigned by
 * BarcodePick's static constructor.
 */
using System;
using System.Threading.Tasks;
using Evsanix.DataCapture.Barcode.Pick.Capture;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Internals
{
  internal interface IBarcodePick : IOwner<BarcodePick>
  {
    void AddScanningListener(IBarcodePickScanningListener listener);

    void RemoveScanningListener(IBarcodePickScanningListener listener);

    void AddListener(IBarcodePickListener listener);

    void RemoveListener(IBarcodePickListener listener);

    Task<BarcodePickAction> SelectItemWithDataAsync(string data);

    void ConfirmActionForItemWithData(string data);

    void CancelActionForItemWithData(string data);

    event EventHandler<SessionUpdatedEventArgs> SessionUpdated;

    public static Func<CameraSettings> RecommendedCameraSettings { get; set; }
  }
}
