/*
 * A read-only platform view of the find-view settings: colours for items that are in the list and
 * not in it, the sound, haptic and hardware-trigger switches, and an optional trigger key code.
 */
using Android.Graphics;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Find.UI.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeFindViewSettings"/>.
    /// </summary>
    internal interface IBarcodeFindViewSettings : IOwner<BarcodeFindViewSettings>
    {
        Color InListItemColor { get; }

        Color NotInListItemColor { get; }

        bool SoundEnabled { get; }

        bool HapticEnabled { get; }

        bool HardwareTriggerEnabled { get; }

        int? HardwareTriggerKeyCode { get; }
    }
}
