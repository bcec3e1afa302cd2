/*
 * Holds the transparent brush and registers a provider function for it.
 */
using System;

namespace Evsanix.DataCapture.Core.UI.Style.Internals
{
    internal interface IBrushStatic
    {
        Brush TransparentBrush { get; }

        void RegisterTransparentBrushProvider(Func<Brush> provider);
    }
}
