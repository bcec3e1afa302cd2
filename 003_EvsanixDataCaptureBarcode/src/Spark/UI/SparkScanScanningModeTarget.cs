/*
 * Wraps a target scanning mode around an implementation object resolved from Container. It works
 * like the default mode, except that the factory is registered for ISparkScanScanningModeTarget
 * and builds a target-mode proxy. The dictionary keys written by the constructor must match the
 * ones the factory reads. Both properties read back from the implementation instead of storing
 * values here.
 */
#nullable disable

using System;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Barcode.Spark.UI.Internals;
using Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    public class SparkScanScanningModeTarget : ISparkScanScanningMode
    {
        const String WithScanPreviewBehaviorRegistrar = "WithScanPreviewBehaviorRegistrar";

        static SparkScanScanningModeTarget()
        {
            // The name is the same as the default mode's registrar, but it is registered for a
            // different interface type. C# runs this before the first instance exists.
            Container.Register<ISparkScanScanningModeTarget>(WithScanPreviewBehaviorRegistrar, p => {
                var scanningBehavior = (SparkScanScanningBehavior)p["scanningBehavior"];
                var previewBehavior = (SparkScanPreviewBehavior)p["previewBehavior"];
                return new SparkScanScanningModeTargetProxy(scanningBehavior, previewBehavior);
            });
        }

        internal ISparkScanScanningModeTarget Implementation {
            get;
            private set;
        }
      
        public SparkScanScanningModeTarget(SparkScanScanningBehavior scanningBehavior, SparkScanPreviewBehavior previewBehavior) 
        {
            // The two behaviors travel to the factory as boxed dictionary entries keyed by the
            // strings cast back above.
            Implementation = Container.Resolve<ISparkScanScanningModeTarget>(WithScanPreviewBehaviorRegistrar, new System.Collections.Generic.Dictionary<string, Object>
            {
                { "scanningBehavior", scanningBehavior },
                { "previewBehavior", previewBehavior }
            }); 

            // Gives the implementation a back-reference to this wrapper.
            Implementation.Owner = this;
        }
      
        public SparkScanScanningBehavior ScanningBehavior {
            get
            {
                return this.Implementation.ScanningBehavior;
            }
        }
      
        public SparkScanPreviewBehavior PreviewBehavior {
            get
            {
                 return this.Implementation.PreviewBehavior;
            }
        }
    }
}
