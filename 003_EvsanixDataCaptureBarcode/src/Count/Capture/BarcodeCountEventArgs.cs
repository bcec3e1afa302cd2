namespace Evsanix.DataCapture.Barcode.Count.Capture {
    using System;
    using Evsanix.DataCapture.Core.Data;

    /// <summary>
    /// Event raised by <see cref="BarcodeCount"/>'s <see cref="BarcodeCount.Scanned"/> event.
    /// </summary>
    public class BarcodeCountEventArgs : EventArgs
    {
        /// <summary>
        /// The <see cref="BarcodeCount"/> instance raising the event.
        /// </summary>
        public BarcodeCount BarcodeCount { get; }

        /// <summary>
        /// The <see cref="BarcodeCountSession"/> collected by the <see cref="BarcodeCount"/> instance.
        /// </summary>
        public BarcodeCountSession Session { get; }

        /// <summary>
        /// The <see cref="IFrameData"/> collected by the <see cref="BarcodeCount"/> instance.
        /// </summary>
        public IFrameData FrameData { get; }

        /// <summary>
        /// Create an instance of <see cref="BarcodeCountEventArgs"/>
        /// </summary>
        /// <param name="barcodeCount">The <see cref="BarcodeCount"/> instance raising the event.</param>
        /// <param name="session">The <see cref="BarcodeCountSession"/> collected by the <see cref="BarcodeCount"/> instance.</param>
        /// <param name="frameData">The <see cref="IFrameData"/> collected by the <see cref="BarcodeCount"/> instance.</param>
        public BarcodeCountEventArgs(BarcodeCount barcodeCount, BarcodeCountSession session, IFrameData frameData)
        {
            // Arguments are stored without null checks. Callers are responsible for supplying all
            // three.
            this.BarcodeCount = barcodeCount;
            this.Session = session;
            this.FrameData = frameData;
        }
    }
}
