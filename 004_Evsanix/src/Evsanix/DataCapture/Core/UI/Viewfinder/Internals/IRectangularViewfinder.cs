/*
 * Internal rectangular viewfinder contract. Its style and line style are fixed; its colours and
 * dimming can be set for the enabled and disabled states, along with an animation. The size can be
 * set in any of four ways and is read back through SizeWithUnitAndAspect.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Internals
{
    internal interface IRectangularViewfinder : IOwner<RectangularViewfinder>
    {
        RectangularViewfinderStyle Style { get; }

        RectangularViewfinderLineStyle LineStyle { get; }

        int Color { get; set; }

        int DisabledColor { get; set; }

        float Dimming { get; set; }

        float DisabledDimming { get; set; }

        RectangularViewfinderAnimation Animation { get; set; }

        SizeWithUnitAndAspect SizeWithUnitAndAspect { get; }

        void SetSize(SizeWithUnit size);

        void SetWidthAndAspectRatio(FloatWithUnit width, float heightToWidthAspectRatio);

        void SetHeightAndAspectRatio(FloatWithUnit height, float widthToHeightAspectRatio);

        void SetShorterDimensionAndAspectRatio(float fraction, float aspectRatio);
    }
}
