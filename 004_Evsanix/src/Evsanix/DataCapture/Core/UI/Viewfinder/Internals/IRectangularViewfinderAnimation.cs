/*
 * Internal animation contract; apart from its owner link, it only reports whether it loops.
 */
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Internals
{
    internal interface IRectangularViewfinderAnimation : IOwner<RectangularViewfinderAnimation>
    {
        bool Looping { get; }
    }
}
