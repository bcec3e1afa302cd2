/*
 * Bundles one AR session update as event data, holding the mode, its session and the frame for
 * handlers to read.
 */
using System;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Ar.Capture
{
    public class BarcodeArEventArgs : EventArgs
    {
        /// <summary>
        /// Internal, so only this assembly builds these; the values are stored as given, without
        /// null checks.
        /// </summary>
        internal BarcodeArEventArgs(BarcodeAr barcodeAr, BarcodeArSession session, IFrameData frameData)
        {
            BarcodeAr = barcodeAr;
            Session = session;
            FrameData = frameData;
        }

        public BarcodeAr BarcodeAr { get; }

        public BarcodeArSession Session { get; }

        public IFrameData FrameData { get; }
    }
}
