/*
 * Turns the Java UI listener's finish-button callback into a .NET event raised with the
 * BarcodePickView stored at construction.
 */
using Android.Runtime;
using Android.Views;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android;

internal class BarcodePickViewUiListenerImplementor :
  Java.Lang.Object,
  IBarcodePickViewUiListenerProxy
{
  private readonly BarcodePickView sender;

  public BarcodePickViewUiListenerImplementor(BarcodePickView sender)
  {
    this.sender = ArgumentValidation.RequireNotNull(sender);
  }
  
  public EventHandler<FinishButtonTappedEventArgs>? OnFinishButtonTappedHandler;

  public void OnFinishButtonTapped(BarcodePickViewProxy viewProxy)
  {
    // viewProxy is ignored; the stored view serves as both sender and event payload.
    OnFinishButtonTappedHandler?.Invoke(sender, new FinishButtonTappedEventArgs(sender));
  }

  /// <summary>
  /// Lets callers see that no handler remains attached.
  /// </summary>
  public static bool IsEmpty(BarcodePickViewUiListenerImplementor implementor)
  {
    return implementor.OnFinishButtonTappedHandler == null;
  }
}
