/*
 * Public brush that holds an IBrush implementation, which points back to the brush through Owner.
 * The internal constructor wraps a given implementation, and the public one has Container resolve
 * an IBrush from a named fill colour, stroke colour and stroke width.
 */
using System.Collections.Generic;
using Android.Graphics;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style.Internals;

namespace Evsanix.DataCapture.Core.UI.Style
{
    /// <summary>
    /// How a shape is drawn: its fill colour, stroke colour and stroke width.
    /// </summary>
    public class Brush
    {
        internal IBrush Implementation { get; }

        internal Brush(IBrush implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }

        public Brush(Color fillColor, Color strokeColor, float strokeWidth)
        {
            Implementation = Container.Resolve<IBrush>(new Dictionary<string, object>
            {
                { "fillColor", fillColor },
                { "strokeColor", strokeColor },
                { "strokeWidth", strokeWidth }
            });
            Implementation.Owner = this;
        }

        /// <summary>
        /// Container is asked for IBrushStatic on every read, and its TransparentBrush is returned.
        /// </summary>
        public static Brush Transparent => Container.Resolve<IBrushStatic>().TransparentBrush;
    }
}
