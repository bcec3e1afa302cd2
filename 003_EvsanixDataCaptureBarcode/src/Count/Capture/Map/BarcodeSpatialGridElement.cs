using Evsanix.DataCapture.Barcode.Count.Capture.Map.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Map
{
    /// <summary>
    /// Tracking object containing barcode mapping information.
    /// 
    /// In normal scenarios barcodeA and barcodeB will be the same barcode ("barcode").
    /// 
    /// But if an image is read we could have different situations as seen below.
    /// 
    /// The container code ("row * 8" is the main barcode):
    /// 
    /// {{ 00 151940530 08763743 }}
    /// {{ 01 151940530 08763743 }}
    /// {{ 32 151940530 08763743 }}
    /// {{ 33 151940530 08763743 }}
    /// {{ 24 151940530 08763743 }}
    /// {{ 25 151940530 08763743 }}
    ///
    /// 
    /// The bookland code ("row * 8" is the main barcode):
    /// 
    /// {{ 02 90779524 188 95579.95 }
    /// {{ 03 90779524 188 95579.95 }
    /// {{ 32 90779524 188 95579.95 }
    /// {{ 33 90779524 188 95579.95 }
    /// {{ 24 90779524 188 95579.95 }
    /// {{ 25 90779524 188 95579.95 }
    ///
    /// Please note that both type of barcode have same coordinate for all rows, this is:
    ///
    /// row 0: col 0, 1, 2
    /// row 1: col 0, 1, 2
    /// row 2: col 0, 1, 2
    /// row 3: col 0, 1, 2
    /// row 4: col 0, 1, 2
    /// row 5: col 0, 1, 2
    /// </summary>
    public class BarcodeSpatialGridElement
    {
        internal IBarcodeSpatialGridElement Implementation { get; private set; }

        /// <summary>
        /// Wraps a native grid element. Null is rejected, and the owner link is set immediately.
        /// </summary>
        internal BarcodeSpatialGridElement(IBarcodeSpatialGridElement implementation)
        {
            this.Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            this.Implementation.Owner = this;
        }

        /// <summary>
        /// The tracked "A" or "main" barcode. When parsing a container/bookland barcode this contains the main barcode of the group.
        /// </summary>
        public Barcode.Data.Barcode MainBarcode => Implementation.MainBarcode;


        /// <summary>
        /// The tracked "B" barcode.
        /// </summary>
        public Barcode.Data.Barcode SubBarcode => Implementation.SubBarcode;
    }
}
