/*
 * Event data for SessionUpdated, pairing a BarcodePick with a BarcodePickSession; both arguments
 * pass through RequireNotNull when the object is constructed.
 */
using System;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.Capture
{
  public class SessionUpdatedEventArgs : EventArgs
  {
    public BarcodePick BarcodePick { get; }
    public BarcodePickSession Session { get; }

    public SessionUpdatedEventArgs(BarcodePick barcodePick, BarcodePickSession session)
    {
      BarcodePick = barcodePick.RequireNotNull(nameof(barcodePick));
      Session = session.RequireNotNull(nameof(session));
    }
  }
}
