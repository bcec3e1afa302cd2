/*
 * Public wrapper around an IRectangularLocationSelection. The constructor stores the
 * implementation and registers itself as its owner, and SizeWithUnitAndAspect is read from the
 * implementation on every access.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Area.Internals;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Core.Area.Platform.Android
{
    /// <summary>
    /// Selects the codes within a rectangle around the point of interest.
    /// </summary>
    public class RectangularLocationSelection : ILocationSelection
    {
        /// <summary>
        /// The cast throws InvalidCastException unless the implementation is a
        /// RectangularLocationSelectionProxy.
        /// </summary>
        ILocationSelectionProxy ILocationSelection.GetProxy() => (RectangularLocationSelectionProxy)Implementation;

        internal IRectangularLocationSelection Implementation { get; }

        internal RectangularLocationSelection(IRectangularLocationSelection implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }

        public SizeWithUnitAndAspect SizeWithUnitAndAspect => Implementation.SizeWithUnitAndAspect;
    }
}
