/*
 * Holds one brush provider for each of the four overlay states (aimed, selected, selecting and
 * tracked). A default brush lookup calls the matching provider with the overlay style. Platform
 * code must register every provider before the overlay asks for its defaults, because a lookup
 * whose provider is missing throws InvalidOperationException instead of returning null.
 * Registering again replaces the earlier provider.
 */
using System;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Internals
{
    /// <summary>
    /// Gives the basic selection overlay's default brushes for each of its styles, through the
    /// providers the platform registers.
    /// </summary>
    internal class BarcodeSelectionBasicOverlayStatic : IBarcodeSelectionBasicOverlayStatic
    {
        /// <summary>
        /// Each field stays null until its Register method runs. No lookup caches its result, so
        /// the provider runs on every request and alone decides whether the same Brush comes back.
        /// </summary>
        private Func<BarcodeSelectionBasicOverlayStyle, Brush> defaultAimedBrushProvider;
        private Func<BarcodeSelectionBasicOverlayStyle, Brush> defaultSelectedBrushProvider;
        private Func<BarcodeSelectionBasicOverlayStyle, Brush> defaultSelectingBrushProvider;
        private Func<BarcodeSelectionBasicOverlayStyle, Brush> defaultTrackedBrushProvider;

        /// <summary>
        /// Example: before RegisterDefaultAimedBrushProvider runs, every style throws here. After
        /// it runs, the style is handed straight to that provider.
        /// </summary>
        public Brush DefaultAimedBrushForStyle(BarcodeSelectionBasicOverlayStyle style)
            => defaultAimedBrushProvider != null
                ? defaultAimedBrushProvider(style)
                : throw new InvalidOperationException("Aimed brush provider not registered");

        /// <summary>
        /// RequireNotNull rejects a null provider, so once a provider is set it can be replaced but
        /// never cleared.
        /// </summary>
        public void RegisterDefaultAimedBrushProvider(Func<BarcodeSelectionBasicOverlayStyle, Brush> provider)
            => defaultAimedBrushProvider = provider.RequireNotNull(nameof(provider));

        public Brush DefaultSelectedBrushForStyle(BarcodeSelectionBasicOverlayStyle style)
            => defaultSelectedBrushProvider != null
                ? defaultSelectedBrushProvider(style)
                : throw new InvalidOperationException("Selected brush provider not registered");

        public void RegisterDefaultSelectedBrushProvider(Func<BarcodeSelectionBasicOverlayStyle, Brush> provider)
            => defaultSelectedBrushProvider = provider.RequireNotNull(nameof(provider));

        public Brush DefaultSelectingBrushForStyle(BarcodeSelectionBasicOverlayStyle style)
            => defaultSelectingBrushProvider != null
                ? defaultSelectingBrushProvider(style)
                : throw new InvalidOperationException("Selecting brush provider not registered");

        public void RegisterDefaultSelectingBrushProvider(Func<BarcodeSelectionBasicOverlayStyle, Brush> provider)
            => defaultSelectingBrushProvider = provider.RequireNotNull(nameof(provider));

        public Brush DefaultTrackedBrushForStyle(BarcodeSelectionBasicOverlayStyle style)
            => defaultTrackedBrushProvider != null
                ? defaultTrackedBrushProvider(style)
                : throw new InvalidOperationException("Tracked brush provider not registered");

        public void RegisterDefaultTrackedBrushProvider(Func<BarcodeSelectionBasicOverlayStyle, Brush> provider)
            => defaultTrackedBrushProvider = provider.RequireNotNull(nameof(provider));
    }
}
