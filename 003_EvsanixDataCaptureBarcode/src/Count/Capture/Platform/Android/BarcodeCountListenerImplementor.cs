/*
 * Turns native count-listener callbacks into a .NET event: on each scan it wraps the session and
 * frame data in managed types and raises OnScannedHandler with the BarcodeCount given at
 * construction as sender. Frame data is disposed after scan and session-updated callbacks, whether
 * or not anyone is subscribed. Observation callbacks do nothing. IsEmpty lets the owner check
 * whether any subscriber remains.
 */
using System;
using Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Data;
using Evsanix.DataCapture.Core.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using _JniMarshal_PPL_V = Android.Runtime.JniMarshal<System.IntPtr, System.IntPtr, System.IntPtr>;
using _JniMarshal_PPLL_V = Android.Runtime.JniMarshal<System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr>;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android {
	sealed class BarcodeCountListenerImplementor : Java.Lang.Object, IBarcodeCountListenerProxy {
		/// <summary>
		/// Managed capture mode reported as sender in place of the proxy argument; it is required
		/// to be non-null at construction.
		/// </summary>
		private readonly BarcodeCount sender;
		/// <summary>
		/// Public multicast delegate; null means no subscriber, which IsEmpty tests.
		/// </summary>
		public EventHandler<BarcodeCountEventArgs>? OnScannedHandler;
		
		public BarcodeCountListenerImplementor(BarcodeCount sender) {
			this.sender = ArgumentValidation.RequireNotNull(sender, nameof(sender));
		}
		
		/// <summary>
		/// Because of the null-conditional Invoke, the session and frame wrappers are built only
		/// when a handler exists. frameData is disposed after the handlers return, even if one
		/// throws or none is attached.
		/// </summary>
		public void OnScan(BarcodeCountProxy barcodeCapture, BarcodeCountSessionProxy session, IFrameDataProxy frameData) {
			using (frameData) {
				OnScannedHandler?.Invoke(sender, new BarcodeCountEventArgs(
					sender,
					new BarcodeCountSession(session),
					new FrameDataPlatformWrapper(frameData)
                ));
            }
		}

		/// <summary>
		/// Session updates are not forwarded; the frame data is disposed at once and the session is
		/// ignored.
		/// </summary>
		public void OnSessionUpdated(BarcodeCountProxy barcodeCount, BarcodeCountSessionProxy session, IFrameDataProxy frameData) {
			frameData.Dispose();
		}

		public void OnObservationStarted(BarcodeCountProxy barcodeCapture) {
			// No op
		}

		public void OnObservationStopped(BarcodeCountProxy barcodeCapture) {
			// No op
		}

		/// <summary>
		/// True only when no handler is attached. value must not be null, since its field is read
		/// directly.
		/// </summary>
		public static bool IsEmpty(BarcodeCountListenerImplementor value) {
			return value.OnScannedHandler == null;
		}
	}
}
