/*
 * Platform contract for the zoom switch. It has four settable Android bitmaps, one for each
 * pairing of zoomed out or in with normal or pressed.
 */
using Android.Graphics;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.UI.Control.Internals
{
    internal interface IZoomSwitchControl : IOwner<ZoomSwitchControl>
    {
        Bitmap ZoomedOutImage { get; set; }

        Bitmap ZoomedOutPressedImage { get; set; }

        Bitmap ZoomedInImage { get; set; }

        Bitmap ZoomedInPressedImage { get; set; }
    }
}
