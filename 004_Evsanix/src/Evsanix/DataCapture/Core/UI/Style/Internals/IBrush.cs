/*
 * Declares nothing itself; all its members come from IOwner<Brush>.
 */
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.UI.Style.Internals
{
    public interface IBrush : IOwner<Brush>
    {
    }
}
