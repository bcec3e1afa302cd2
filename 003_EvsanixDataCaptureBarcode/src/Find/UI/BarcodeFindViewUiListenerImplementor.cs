/*
 * Implements the Java finish-button listener in .NET and turns each Java callback into a .NET
 * event. The callback's proxy items are wrapped as BarcodeFindItem objects and passed, together
 * with the view given at construction, to OnFinishButtonTappedHandler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Find.Capture;
using Evsanix.DataCapture.Barcode.Find.Capture.Internals;
using Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Find.UI;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Find.UI
{
    class BarcodeFindViewUiListenerImplementor :
      Java.Lang.Object,
      IBarcodeFindViewUiListenerProxy
    {
        public EventHandler<FinishButtonTappedEventArgs> OnFinishButtonTappedHandler;

        private readonly BarcodeFindView sender;

        public BarcodeFindViewUiListenerImplementor(BarcodeFindView view)
        {
            // The view is required because it is passed as the event sender on every callback.
            this.sender = ArgumentValidation.RequireNotNull(view, "view");
        }

        public void OnFinishButtonTapped(ICollection<BarcodeFindItemProxy> foundItems)
        {
            // With no handler attached, the callback does nothing.
            this.OnFinishButtonTappedHandler?.Invoke(
              this.sender,
              new FinishButtonTappedEventArgs(GetFindItems(foundItems)));
        }

        public static bool IsEmpty(BarcodeFindViewUiListenerImplementor implementor)
        {
            // True when no handler is attached, so callers can check whether the listener still
            // has any subscribers.
            return implementor.OnFinishButtonTappedHandler == null;
        }

        private static ICollection<BarcodeFindItem> GetFindItems(ICollection<BarcodeFindItemProxy> foundItems)
        {
            // Each proxy item is wrapped and collected into a HashSet, so items that compare equal
            // appear only once.
            return foundItems
                .Select(fi => new BarcodeFindItem((IBarcodeFindItem)fi))
                .ToHashSet();
        }
    }
}
