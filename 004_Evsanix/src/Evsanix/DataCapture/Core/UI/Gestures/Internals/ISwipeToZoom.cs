/*
 * Marks a swipe-to-zoom implementation owned by a SwipeToZoom; it adds no members.
 */
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.UI.Gestures.Internals
{
    internal interface ISwipeToZoom : IOwner<SwipeToZoom>
    {
    }
}
