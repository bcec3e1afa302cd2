/*
 * The platform registers a brush factory once at start; every DefaultBrush read then calls that
 * factory again, as nothing is cached here.
 */
using System;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.UI.Overlay.Internals
{
    /// <summary>
    /// Gives the capture overlay's default brush, through the providers the platform registers.
    /// </summary>
    internal class BarcodeCaptureOverlayStatic : IBarcodeCaptureOverlayStatic
    {
        private Func<Brush> defaultBrushProvider;

        /// <summary>
        /// Reading before any registration throws InvalidOperationException instead of returning
        /// null.
        /// </summary>
        public Brush DefaultBrush => defaultBrushProvider != null
            ? defaultBrushProvider()
            : throw new InvalidOperationException("Default brush provider not registered");

        /// <summary>
        /// A null provider throws ArgumentNullException and keeps any earlier provider; a later
        /// call replaces it.
        /// </summary>
        public void RegisterDefaultBrushProvider(Func<Brush> provider)
            => defaultBrushProvider = provider.RequireNotNull(nameof(provider));
    }
}
