/*
 * Internal aimer viewfinder contract: frame and dot colours as ints, readable and writable.
 */
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Internals
{
    internal interface IAimerViewfinder : IOwner<AimerViewfinder>
    {
        int FrameColor { get; set; }

        int DotColor { get; set; }
    }
}
