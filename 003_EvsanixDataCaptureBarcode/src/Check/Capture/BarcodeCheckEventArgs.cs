/*
 * Carries the data of one session update (the check, its session and the frame) to handlers of
 * that update.
 */
using System;
using Evsanix.DataCapture.Core.Data;
using Evsanix.DataCapture.Core.Data.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Check.Capture
{
    public class BarcodeCheckEventArgs : EventArgs
    {
        public BarcodeCheck BarcodeCheck { get; }

        public BarcodeCheckSession Session { get; }

        public IFrameData FrameData { get; }

        /// <summary>
        /// Internal, so only the library builds these; the three values are stored as given,
        /// without null checks.
        /// </summary>
        internal BarcodeCheckEventArgs(BarcodeCheck barcodeCheck, BarcodeCheckSession session, IFrameData frameData)
        {
            BarcodeCheck = barcodeCheck;
            Session = session;
            FrameData = frameData;
        }
    }
}
