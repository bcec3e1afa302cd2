/*
 * Platform contract for the torch switch. It has four settable Android bitmaps, one for each
 * pairing of off or on with normal or pressed.
 */
using Android.Graphics;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.UI.Control.Internals
{
    internal interface ITorchSwitchControl : IOwner<TorchSwitchControl>
    {
        Bitmap TorchOffImage { get; set; }

        Bitmap TorchOffPressedImage { get; set; }

        Bitmap TorchOnImage { get; set; }

        Bitmap TorchOnPressedImage { get; set; }
    }
}
