/*
 * Wraps the barcode data that identifies an item to find in a platform
 * IBarcodeFindItemSearchOptions. The static constructor registers the Container factory that the
 * public constructor resolves, and BarcodeData reads the value back.
 */
using Evsanix.DataCapture.Barcode.Find.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.ComponentModel;

namespace Evsanix.DataCapture.Barcode.Find.Capture
{
    public class BarcodeFindItemSearchOptions
    {
        static BarcodeFindItemSearchOptions()
        {
            Container.Register<IBarcodeFindItemSearchOptions>(p =>
            {
                var barcodeData = (string)p["barcodeData"];
                return new Platform.Android.BarcodeFindItemSearchOptionsProxy(barcodeData);
            });
        }

        /// <summary>
        /// Used to wrap an implementation that already exists; null is rejected.
        /// </summary>
        internal BarcodeFindItemSearchOptions(IBarcodeFindItemSearchOptions implementation)
        {
            Implementation = ArgumentValidation
                .RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }

        internal IBarcodeFindItemSearchOptions Implementation { get; }

        public BarcodeFindItemSearchOptions(string barcodeData)
        {
            // barcodeData is not null-checked, and the key must match the factory's lookup.
            Implementation = Container.Resolve<IBarcodeFindItemSearchOptions>(new Dictionary<string, object>()
            {
                { "barcodeData", barcodeData }
            });
            Implementation.Owner = this;
        }

        public string BarcodeData => Implementation.BarcodeData;
    }
}
