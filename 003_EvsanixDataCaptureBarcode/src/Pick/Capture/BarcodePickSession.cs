/*
 * Public view of a pick session, built internally from an IBarcodePickSession that it claims as
 * owner; the tracked and added item collections are read from the implementation on every property
 * access.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Pick.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.Capture
{
  public class BarcodePickSession
  {
    internal IBarcodePickSession Implementation { get; private set; }

    internal BarcodePickSession(IBarcodePickSession implementation)
    {
      Implementation = implementation.RequireNotNull(nameof(implementation));
      Implementation.Owner = this;
    }

    public ICollection<string> TrackedItems => Implementation.TrackedItems;

    public ICollection<string> AddedItems => Implementation.AddedItems;
  }
}
