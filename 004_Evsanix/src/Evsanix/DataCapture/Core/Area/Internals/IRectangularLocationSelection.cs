/*
 * Internal side of RectangularLocationSelection: it gives the size with unit and aspect and takes
 * the public wrapper as its owner.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Area.Platform.Android;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Core.Area.Internals
{
    internal interface IRectangularLocationSelection : IOwner<RectangularLocationSelection>
    {
        SizeWithUnitAndAspect SizeWithUnitAndAspect { get; }
    }
}
