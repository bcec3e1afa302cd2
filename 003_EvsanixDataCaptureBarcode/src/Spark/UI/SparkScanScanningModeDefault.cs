/*
 * Wraps a default scanning mode around an implementation object taken from Container. The static
 * constructor registers a factory under a named key. The public constructor resolves that factory,
 * passing the two behaviors in a dictionary, so the factory's keys and casts must match the ones
 * the constructor writes. Both properties read through to the implementation and keep no copy of
 * their own.
 */
#nullable disable

using System;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Barcode.Spark.UI.Internals;
using Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    public class SparkScanScanningModeDefault : ISparkScanScanningMode
    {
        const String WithScanPreviewBehaviorRegistrar = "WithScanPreviewBehaviorRegistrar";

        static SparkScanScanningModeDefault()
        {
            // C# runs the static constructor before the first instance is built, so this
            // registration is in place before the constructor's Resolve call needs it.
            Container.Register<ISparkScanScanningModeDefault>(WithScanPreviewBehaviorRegistrar, p =>
            {
                // The values arrive boxed as object; a value of any other type makes these casts
                // throw.
                var scanningBehavior = (SparkScanScanningBehavior)p["scanningBehavior"];
                var previewBehavior = (SparkScanPreviewBehavior)p["previewBehavior"];
                return new SparkScanScanningModeDefaultProxy(scanningBehavior, previewBehavior);
            });
        }

        internal ISparkScanScanningModeDefault Implementation {
            get;
            private set;
        }
      
        public SparkScanScanningModeDefault(SparkScanScanningBehavior scanningBehavior, SparkScanPreviewBehavior previewBehavior) 
        {
            Implementation = Container.Resolve<ISparkScanScanningModeDefault>(WithScanPreviewBehaviorRegistrar, new System.Collections.Generic.Dictionary<string, Object>
            {
                { "scanningBehavior", scanningBehavior },
                { "previewBehavior", previewBehavior }
            }); 

            // Links the implementation back to the public wrapper that holds it, so the two are
            // used as a pair.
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
