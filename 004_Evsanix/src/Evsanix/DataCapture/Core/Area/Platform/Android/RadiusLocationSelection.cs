/*
 * Public wrapper around an IRadiusLocationSelection. The constructor stores the implementation and
 * sets itself as its owner, and Radius is read from the implementation on every access.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Area.Internals;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Core.Area.Platform.Android
{
    /// <summary>
    /// Selects the codes within a radius of the point of interest.
    /// </summary>
    public class RadiusLocationSelection : ILocationSelection
    {
        /// <summary>
        /// The explicit interface method casts the same implementation object to its proxy, and
        /// that cast throws InvalidCastException unless the object is a
        /// RadiusLocationSelectionProxy.
        /// </summary>
        ILocationSelectionProxy ILocationSelection.GetProxy() => (RadiusLocationSelectionProxy)Implementation;

        internal IRadiusLocationSelection Implementation { get; }

        internal RadiusLocationSelection(IRadiusLocationSelection implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }

        public FloatWithUnit Radius => Implementation.Radius;
    }
}
