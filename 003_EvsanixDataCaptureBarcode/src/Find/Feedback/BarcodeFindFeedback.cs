/*
 * Exposes the Found and ItemListUpdated feedback settings of barcode find through a public class
 * that forwards every read and write to an IBarcodeFindFeedback implementation. The static
 * constructor registers the proxy factory with Container and installs the delegate behind
 * IBarcodeFindFeedback.DefaultFeedback. Touching the type runs it before any instance or the
 * shared default is built. Each constructor sets the implementation's Owner back to the new
 * wrapper.
 */
using System;
using System.Threading;

using Evsanix.DataCapture.Barcode.Find.Feedback.Internals;
using Evsanix.DataCapture.Barcode.Find.Feedback.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Find.Feedback
{
  public class BarcodeFindFeedback
  {
    /// <summary>
    /// The factory reads DefaultFeedback only at the first Value access, after the static
    /// constructor has set it; PublicationOnly lets racing first reads each run it but publishes
    /// one result.
    /// </summary>
    private static readonly Lazy<BarcodeFindFeedback> defaultInstance = new Lazy<BarcodeFindFeedback>(
        () => IBarcodeFindFeedback.DefaultFeedback(), LazyThreadSafetyMode.PublicationOnly);

    static BarcodeFindFeedback()
    {
      Container.Register<IBarcodeFindFeedback>(() => new BarcodeFindFeedbackProxy());

      IBarcodeFindFeedback.DefaultFeedback = () => {
        var defaultProxy = BarcodeFindFeedbackProxy.DefaultFeedbackProxy();
        return new BarcodeFindFeedback((IBarcodeFindFeedback)defaultProxy);
      };
    }

    internal IBarcodeFindFeedback Implementation { get; private set; }

    internal BarcodeFindFeedback(IBarcodeFindFeedback implementation)
    {
      Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation), ".ctor");
      Implementation.Owner = this;
    }

    public BarcodeFindFeedback()
    {
      Implementation = Container.Resolve<IBarcodeFindFeedback>();
      Implementation.Owner = this;
    }

    public static BarcodeFindFeedback DefaultFeedback => defaultInstance.Value;

    public Evsanix.DataCapture.Core.Common.Feedback.Feedback Found
    {
      get => Implementation.Found;
      set => Implementation.Found = ArgumentValidation.RequireNotNull(value, nameof(Found), nameof(Found));
    }

    public Evsanix.DataCapture.Core.Common.Feedback.Feedback ItemListUpdated
    {
      get => Implementation.ItemListUpdated;
      set => Implementation.ItemListUpdated = ArgumentValidation.RequireNotNull(value, nameof(ItemListUpdated), nameof(ItemListUpdated));
    }
  }
}
