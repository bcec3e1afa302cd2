/*
 * Describes an icon as read-only glyph, color, stroke and background-shape values; every property
 * except the float stroke width is nullable and so may be null.
 */
using Android.Graphics;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.UI.Icon.Internals
{
    internal interface IEvsanixIcon : IOwner<EvsanixIcon>
    {
        EvsanixIconType? Icon { get; }
        Color? IconColor { get; }
        Color? BackgroundColor { get; }
        Color? BackgroundStrokeColor { get; }
        float BackgroundStrokeWidth { get; }
        EvsanixIconShape? BackgroundShape { get; }
    }
}
