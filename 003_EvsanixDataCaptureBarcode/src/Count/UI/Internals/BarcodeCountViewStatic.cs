/*
 * Serves the count view's default brushes by calling providers that the platform side registers,
 * and throws InvalidOperationException when a brush is read before its provider is set. All four
 * brushes use the same field, getter and register method, so each must be registered before it is
 * first read.
 */
using System;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Barcode.UI.Internals;

namespace Evsanix.DataCapture.Barcode.Count.UI.Internals
{
    /// <summary>
    /// Gives the count view's default brushes and tells whether the device supports a hardware
    /// trigger for it, through the providers the platform registers.
    /// </summary>
    internal class BarcodeCountViewStatic : HardwareTriggerStatic, IBarcodeCountViewStatic
    {
        /// <summary>
        /// Each provider is called on every read of its brush, so no brush is cached here. A later
        /// registration replaces the earlier one.
        /// </summary>
        private Func<Brush> defaultRecognizedBrushProvider;
        private Func<Brush> defaultNotInListBrushProvider;
        private Func<Brush> defaultAcceptedBrushProvider;
        private Func<Brush> defaultRejectedBrushProvider;

        /// <summary>
        /// Throws rather than returning null, so a missing registration shows up at the first use
        /// of the brush.
        /// </summary>
        public Brush DefaultRecognizedBrush => defaultRecognizedBrushProvider != null
            ? defaultRecognizedBrushProvider()
            : throw new InvalidOperationException("Recognized brush provider not registered");

        /// <summary>
        /// The argument goes through RequireNotNull before it is stored, as it does in the other
        /// three register methods.
        /// </summary>
        public void RegisterDefaultRecognizedBrushProvider(Func<Brush> provider)
            => defaultRecognizedBrushProvider = provider.RequireNotNull(nameof(provider));

        public Brush DefaultNotInListBrush => defaultNotInListBrushProvider != null
            ? defaultNotInListBrushProvider()
            : throw new InvalidOperationException("Not-in-list brush provider not registered");

        public void RegisterDefaultNotInListBrushProvider(Func<Brush> provider)
            => defaultNotInListBrushProvider = provider.RequireNotNull(nameof(provider));

        public Brush DefaultAcceptedBrush => defaultAcceptedBrushProvider != null
            ? defaultAcceptedBrushProvider()
            : throw new InvalidOperationException("Default accepted brush provider not registered");

        public void RegisterDefaultAcceptedBrushProvider(Func<Brush> provider)
            => defaultAcceptedBrushProvider = provider.RequireNotNull(nameof(provider));

        public Brush DefaultRejectedBrush => defaultRejectedBrushProvider != null
            ? defaultRejectedBrushProvider()
            : throw new InvalidOperationException("Default rejected brush provider not registered");

        public void RegisterDefaultRejectedBrushProvider(Func<Brush> provider)
            => defaultRejectedBrushProvider = provider.RequireNotNull(nameof(provider));
    }
}
