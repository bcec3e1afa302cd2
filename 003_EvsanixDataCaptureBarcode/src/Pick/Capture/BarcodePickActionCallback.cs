/*
 * Public wrapper around an IBarcodePickActionCallback: created internally from an implementation,
 * it registers itself as that implementation's owner and forwards OnFinish with the result
 * unchanged.
 */
using Evsanix.DataCapture.Barcode.Pick.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.Capture
{
  public class BarcodePickActionCallback
  {
    internal IBarcodePickActionCallback Implementation { get; private set; }

    internal BarcodePickActionCallback(IBarcodePickActionCallback implementation)
    {
      Implementation = implementation.RequireNotNull(nameof(implementation));
      Implementation.Owner = this;
    }

    public void OnFinish(bool result)
    {
      Implementation.OnFinish(result);
    }
  }
}
