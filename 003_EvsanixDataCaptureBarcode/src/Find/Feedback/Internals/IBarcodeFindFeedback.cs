/*
 * Contract for the object behind BarcodeFindFeedback: the two feedback settings, an Owner link,
 * and a static factory hook that BarcodeFindFeedback's static constructor fills in.
 */
using Evsanix.DataCapture.Barcode.Find.Feedback;
using Evsanix.DataCapture.Common.Internals;

using System;

namespace Evsanix.DataCapture.Barcode.Find.Feedback.Internals
{
  internal interface IBarcodeFindFeedback : IOwner<BarcodeFindFeedback>
  {
    public static Func<BarcodeFindFeedback> DefaultFeedback { get; set; }

    Evsanix.DataCapture.Core.Common.Feedback.Feedback Found { get; set; }

    Evsanix.DataCapture.Core.Common.Feedback.Feedback ItemListUpdated { get; set; }
  }
}
