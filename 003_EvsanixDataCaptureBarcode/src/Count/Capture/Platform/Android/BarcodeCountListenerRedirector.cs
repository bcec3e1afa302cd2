/*
 * Forwards native count-listener callbacks to a user-supplied IBarcodeCountListener, replacing the
 * proxy argument with the managed BarcodeCount given at construction. Scan callbacks wrap the
 * session and frame data before forwarding. Session updates are not forwarded, and their frame
 * data is disposed at once. Observation start and stop pass straight through.
 */
using System;
using Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Data;
using Evsanix.DataCapture.Core.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Barcode.Count.Capture.List;
using _JniMarshal_PPLL_V = Android.Runtime.JniMarshal<System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr>;
using _JniMarshal_PPL_V = Android.Runtime.JniMarshal<System.IntPtr, System.IntPtr, System.IntPtr>;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android {
	sealed class BarcodeCountListenerRedirector : Java.Lang.Object, IBarcodeCountListenerProxy {
		/// <summary>
		/// Target listener, required to be non-null; every forwarded callback goes to it.
		/// </summary>
		private readonly IBarcodeCountListener redirector;
		/// <summary>
		/// Managed mode passed to the listener instead of the native proxy each callback receives.
		/// </summary>
		private readonly BarcodeCount captureMode;
		
		public BarcodeCountListenerRedirector(IBarcodeCountListener listener, BarcodeCount barcodeCount) {
			this.redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));
			this.captureMode = ArgumentValidation.RequireNotNull(barcodeCount, nameof(barcodeCount));
		}
		
		/// <summary>
		/// The frame data is disposed when the listener returns or throws, so the wrapper handed to
		/// OnScan is backed by live data only during the call.
		/// </summary>
		public void OnScan(BarcodeCountProxy barcodeCount, BarcodeCountSessionProxy session, IFrameDataProxy frameData) {
			using (frameData) {
				redirector.OnScan(captureMode, new BarcodeCountSession(session), new FrameDataPlatformWrapper(frameData));
			}
		}

		/// <summary>
		/// Not forwarded to the listener; disposing the frame data here releases it without any
		/// managed wrapper being created.
		/// </summary>
		public void OnSessionUpdated(BarcodeCountProxy barcodeCount, BarcodeCountSessionProxy session, IFrameDataProxy frameData) {
			frameData.Dispose();
		}

		/// <summary>
		/// Forwards with the managed capture mode; the proxy argument is not used.
		/// </summary>
		public void OnObservationStarted(BarcodeCountProxy barcodeCount) {
			redirector.OnObservationStarted(captureMode);
		}

		public void OnObservationStopped(BarcodeCountProxy barcodeCount) {
			redirector.OnObservationStopped(captureMode);
		}
	}
}
