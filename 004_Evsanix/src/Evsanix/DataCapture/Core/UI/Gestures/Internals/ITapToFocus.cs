/*
 * Marks a tap-to-focus implementation owned by a TapToFocus; it adds no members.
 */
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.UI.Gestures.Internals
{
    internal interface ITapToFocus : IOwner<TapToFocus>
    {
    }
}
