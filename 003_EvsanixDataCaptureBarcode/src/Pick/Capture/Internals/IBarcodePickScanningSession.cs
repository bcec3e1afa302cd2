using System.Collections.Generic;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Internals
{
    /// <summary>
    /// The platform side of a <see cref="BarcodePickScanningSession"/>.
    /// </summary>
    internal interface IBarcodePickScanningSession : IOwner<BarcodePickScanningSession>
    {
        ICollection<string> PickedItems { get; }

        ICollection<string> ScannedItems { get; }
    }
}
