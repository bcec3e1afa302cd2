/*
 * A public per-symbology settings wrapper that forwards enabled state, color inversion, checksums,
 * extensions and active symbol counts to an implementation, alongside the event arguments carried
 * by barcode capture events.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;

#nullable enable
namespace Evsanix.DataCapture.Barcode.Capture
{
    public class SymbologySettings
    {
        internal ISymbologySettings Implementation { get; private set; }

        /// <summary>
        /// Internal construction wraps an existing implementation and points its Owner back at this
        /// object.
        /// </summary>
        internal SymbologySettings(ISymbologySettings implementation)
        {
            Implementation = implementation.RequireNotNull(nameof(implementation));
            Implementation.Owner = this;
        }

        public Symbology Symbology => Implementation.Symbology;

        public bool Enabled
        {
            get => Implementation.Enabled;
            set => Implementation.Enabled = value;
        }

        public bool ColorInvertedEnabled
        {
            get => Implementation.ColorInvertedEnabled;
            set => Implementation.ColorInvertedEnabled = value;
        }

        public Evsanix.DataCapture.Barcode.Data.Checksum Checksums
        {
            get => Implementation.Checksums;
            set => Implementation.Checksums = value;
        }

        /// <summary>
        /// There is no setter, and SetExtensionEnabled is the method that changes one extension by
        /// name.
        /// </summary>
        public ICollection<string> EnabledExtensions => Implementation.EnabledExtensions;

        public ICollection<short> ActiveSymbolCounts
        {
            get => Implementation.ActiveSymbolCounts;
            // The assigned collection is checked, using the property name, before it reaches the
            // implementation.
            set => Implementation.ActiveSymbolCounts = value.RequireNotNull(nameof(ActiveSymbolCounts));
        }

        public void SetExtensionEnabled(string extension, bool enabled) =>
            Implementation.SetExtensionEnabled(extension.RequireNotNull(nameof(extension)), enabled);

        public bool IsExtensionEnabled(string extension) =>
            Implementation.IsExtensionEnabled(extension.RequireNotNull(nameof(extension)));
    }

    /// <summary>
    /// Carries the capture mode, a session wrapper and the frame data for one callback, and the
    /// listener implementor builds one of these per scan or session update.
    /// </summary>
    public class BarcodeCaptureEventArgs : System.EventArgs
    {
        public BarcodeCapture BarcodeCapture { get; }
        public BarcodeCaptureSession Session { get; }
        public Core.Data.IFrameData FrameData { get; }

        /// <summary>
        /// No null checks are made here, so the references are stored exactly as given.
        /// </summary>
        public BarcodeCaptureEventArgs(BarcodeCapture barcodeCapture, BarcodeCaptureSession session,
            Core.Data.IFrameData frameData)
        {
            BarcodeCapture = barcodeCapture;
            Session = session;
            FrameData = frameData;
        }
    }
}
