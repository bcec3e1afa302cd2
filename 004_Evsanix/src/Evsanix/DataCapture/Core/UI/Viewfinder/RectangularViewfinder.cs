/*
 * Public rectangular viewfinder that forwards every property and sizing call to an
 * IRectangularViewfinder implementation, by default a RectangularViewfinderProxy. The static
 * constructor registers two named factories, "style" and "lineStyle". Each public constructor
 * resolves one of them and passes its arguments in a dictionary; the factory reads them back by
 * key and converts them with ToNative. As in the aimer viewfinder, each constructor sets the
 * implementation's Owner to this wrapper.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Core.UI.Viewfinder.Internals;
using Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android;
using Android.Graphics;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core;

namespace Evsanix.DataCapture.Core.UI.Viewfinder
{
    /// <summary>
    /// Defines a viewfinder with the shape of a rectangle.
    /// </summary>
    public class RectangularViewfinder : IViewfinder
    {
        IViewfinderProxy IViewfinder.GetProxy()
        {
            return (RectangularViewfinderProxy) Implementation;
        }
        
        static RectangularViewfinder()
        {
            // This factory reads only p["style"] and unboxes it. The dictionary must therefore
            // hold a RectangularViewfinderStyle under exactly that key, or the lookup or the cast
            // throws.
            Container.Register<IRectangularViewfinder>("style", p =>
            {
                var style = (RectangularViewfinderStyle) p["style"];
                return new RectangularViewfinderProxy(style.ToNative());
            });
            // This factory reads "lineStyle" as well as "style", so the two-argument constructor
            // must supply both keys.
            Container.Register<IRectangularViewfinder>("lineStyle", p =>
            {
                var style = (RectangularViewfinderStyle) p["style"];
                var lineStyle = (RectangularViewfinderLineStyle) p["lineStyle"];
                return new RectangularViewfinderProxy(style.ToNative(), lineStyle.ToNative());
            });
        }

        internal IRectangularViewfinder Implementation { get; private set; }

        internal RectangularViewfinder(IRectangularViewfinder implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }

        public RectangularViewfinder(RectangularViewfinderStyle style)
        {
            // The name "style" selects the single-argument factory, and the dictionary key matches
            // the one that factory reads.
            Implementation = Container.Resolve<IRectangularViewfinder>("style",
                new Dictionary<string, object>{{"style", style}});
            Implementation.Owner = this;
        }

        public RectangularViewfinder(RectangularViewfinderStyle style, RectangularViewfinderLineStyle lineStyle)
        {
            Implementation = Container.Resolve<IRectangularViewfinder>("lineStyle",
                new Dictionary<string, object> {{"style", style}, {"lineStyle", lineStyle}});
            Implementation.Owner = this;
        }

        /// <summary>
        /// Style and LineStyle have getters only, so they stay as set by whichever constructor ran.
        /// </summary>
        public RectangularViewfinderStyle Style => Implementation.Style;

        public RectangularViewfinderLineStyle LineStyle => Implementation.LineStyle;

        public Color Color
        {
            // Same packed-ARGB conversion as the aimer colors: each read returns a fresh Color
            // built from the int.
            get => new Color(Implementation.Color);
            set => Implementation.Color = (int) value;
        }

        public Color DisabledColor
        {
            get => new Color(Implementation.DisabledColor);
            set => Implementation.DisabledColor = (int) value;
        }

        public float Dimming
        {
            get => Implementation.Dimming;
            set => Implementation.Dimming = value;
        }

        public float DisabledDimming
        {
            get => Implementation.DisabledDimming;
            set => Implementation.DisabledDimming = value;
        }

        public RectangularViewfinderAnimation Animation
        {
            // The public RectangularViewfinderAnimation object is handed to the implementation as
            // is, not its proxy.
            get => Implementation.Animation;
            set => Implementation.Animation = value;
        }

        public SizeWithUnitAndAspect SizeWithUnitAndAspect => Implementation.SizeWithUnitAndAspect;

        public void SetSize(SizeWithUnit size)
        {
            Implementation.SetSize(size);
        }

        public void SetWidthAndAspectRatio(FloatWithUnit width, float heightToWidthAspectRatio)
        {
            Implementation.SetWidthAndAspectRatio(width, heightToWidthAspectRatio);
        }

        public void SetHeightAndAspectRatio(FloatWithUnit height, float widthToHeightAspectRatio)
        {
            Implementation.SetHeightAndAspectRatio(height, widthToHeightAspectRatio);
        }

        /// <summary>
        /// Unlike the FloatWithUnit arguments of the two methods above, the fraction here is a bare
        /// float with no unit.
        /// </summary>
        public void SetShorterDimensionAndAspectRatio(float fraction, float aspectRatio)
        {
            Implementation.SetShorterDimensionAndAspectRatio(fraction, aspectRatio);
        }
    }
}
