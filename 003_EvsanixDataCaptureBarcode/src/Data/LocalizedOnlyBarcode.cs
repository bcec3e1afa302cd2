/*
 * Wraps an ILocalizedOnlyBarcode implementation, exposing only its location quadrilateral and
 * frame id, both read from the implementation on each access.
 */
using Evsanix.DataCapture.Barcode.Data.Internals;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Common;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Data
{
    public class LocalizedOnlyBarcode
    {
        internal ILocalizedOnlyBarcode Implementation { get; private set; }

        internal LocalizedOnlyBarcode(ILocalizedOnlyBarcode implementation)
        {
            // Stored after ArgumentValidation.RequireNotNull; Owner links the implementation back
            // to this wrapper.
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }

        public Quadrilateral Location => Implementation.Location;

        public uint FrameId => Implementation.FrameId;
    }
}
