/*
 * Each TransparentBrush read calls the factory the platform registered; nothing is cached.
 */
using System;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.UI.Style.Internals
{
    /// <summary>
    /// Gives the transparent brush through the provider the platform registers.
    /// </summary>
    internal class BrushStatic : IBrushStatic
    {
        private Func<Brush> transparentBrushProvider;

        /// <summary>
        /// A registered provider that returns null also ends in this exception, since ?? cannot
        /// tell that apart from no provider.
        /// </summary>
        public Brush TransparentBrush => transparentBrushProvider?.Invoke()
            ?? throw new InvalidOperationException("Transparent brush provider not registered");

        public void RegisterTransparentBrushProvider(Func<Brush> provider)
            => transparentBrushProvider = provider.RequireNotNull(nameof(provider));
    }
}
