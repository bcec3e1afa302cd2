/*
 * Public license information that forwards LicensedSymbologies to a required platform
 * implementation, so each read returns the collection that implementation builds.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Spark.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Spark.Capture
{
    public class SparkScanLicenseInfo
    {
        internal ISparkScanLicenseInfo Implementation { get; private set; }

        internal SparkScanLicenseInfo(ISparkScanLicenseInfo implementation)
        {
            // A null implementation is rejected here, so LicensedSymbologies never calls through
            // null.
            Implementation = implementation.RequireNotNull(nameof(implementation));
        }

        // <summary>
        // The licensed symbologies.
        // </summary>
        public ICollection<Symbology> LicensedSymbologies =>
            Implementation.LicensedSymbologies;
    }
}
