using System;

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
    /// <summary>
    /// The one Java UI listener a count view is given while any of its button events has a
    /// handler; each tap raises the matching event on the view that owns the tapped Java view.
    /// </summary>
    internal class BarcodeCountViewUiListenerImplementor : Java.Lang.Object, IBarcodeCountViewUiListenerProxy
    {
        public EventHandler<ListButtonTappedEventArgs> OnListButtonTappedHandler;
        public EventHandler<ExitButtonTappedEventArgs> OnExitButtonTappedHandler;
        public EventHandler<SingleScanButtonTappedEventArgs> OnSingleScanButtonTappedHandler;

        public void OnListButtonTapped(BarcodeCountViewProxy view)
        {
            OnListButtonTappedHandler?.Invoke(view.Owner, new ListButtonTappedEventArgs(view.Owner));
        }

        public void OnExitButtonTapped(BarcodeCountViewProxy view)
        {
            OnExitButtonTappedHandler?.Invoke(view.Owner, new ExitButtonTappedEventArgs(view.Owner));
        }

        public void OnSingleScanButtonTapped(BarcodeCountViewProxy view)
        {
            OnSingleScanButtonTappedHandler?.Invoke(view.Owner, new SingleScanButtonTappedEventArgs(view.Owner));
        }

        public static bool IsEmpty(BarcodeCountViewUiListenerImplementor value) =>
            value.OnListButtonTappedHandler == null
            && value.OnExitButtonTappedHandler == null
            && value.OnSingleScanButtonTappedHandler == null;
    }
}
