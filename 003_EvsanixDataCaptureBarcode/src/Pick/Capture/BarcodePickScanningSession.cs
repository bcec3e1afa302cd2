/*
 * Public view of a scanning session: it wraps an internal IBarcodePickScanningSession, becomes its
 * owner, and reads the picked and scanned item collections from the implementation on each access.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Pick.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.Capture
{
  public class BarcodePickScanningSession
  {
    internal IBarcodePickScanningSession Implementation { get; private set; }

    internal BarcodePickScanningSession(IBarcodePickScanningSession implementation)
    {
      Implementation = implementation.RequireNotNull(nameof(implementation));
      Implementation.Owner = this;
    }

    public ICollection<string> PickedItems => Implementation.PickedItems;

    public ICollection<string> ScannedItems => Implementation.ScannedItems;
  }
}
