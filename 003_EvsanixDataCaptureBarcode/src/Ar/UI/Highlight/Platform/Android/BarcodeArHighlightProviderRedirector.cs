/*
 * Adapts a managed highlight provider to the Java provider interface. When Java asks for a
 * highlight, the barcode is wrapped and the managed provider is awaited. The shared cache is then
 * updated by barcode id, and the result is converted and handed to the Java callback on the main
 * thread. A failed, cancelled or null result removes any cached highlight for that id and sends
 * null to the callback.
 */
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Extensions;
using Evsanix.DataCapture.Barcode.Ar.UI.Internals;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Android.App;
using System;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android
{
  internal class BarcodeArHighlightProviderRedirector : Java.Lang.Object, IBarcodeArHighlightProviderProxy
  {
    private readonly IBarcodeArHighlightProvider provider;
    private readonly BarcodeArCache barcodeArCache;
    private readonly Handler mainHandler;

    public BarcodeArHighlightProviderRedirector(
      IBarcodeArHighlightProvider provider,
      BarcodeArCache cache)
    {
      this.provider = ArgumentValidation.RequireNotNull(provider, nameof(provider));
      this.barcodeArCache = ArgumentValidation.RequireNotNull(cache, nameof(cache));
      
      // Checked here so that a missing main looper fails when the redirector is built, not later
      // when a result is posted.
      if (Application.Context.MainLooper == null)
      {
        throw new InvalidOperationException("Android MainLooper is not available");
      }
      this.mainHandler = new Handler(Application.Context.MainLooper);
    }

    public void HighlightForBarcode(
      Context context,
      BarcodeProxy barcodeProxy,
      IBarcodeArHighlightProviderProxy.ICallback callback)
    {
      // Reuses the managed Barcode that already owns the proxy when there is one; otherwise a new
      // wrapper is made for this request.
      Data.Barcode barcode = barcodeProxy.HasOwner
          ? barcodeProxy.Owner!
          : new Data.Barcode(barcodeProxy);

      Task<IBarcodeArHighlight> highlightForBarcodeTask = this.provider.HighlightForBarcodeAsync(barcode);
      // The continuation runs on the scheduler that is current at this call, not necessarily the
      // main thread, so the callback is posted separately below.
      highlightForBarcodeTask.ContinueWith(
        task =>
        {
          IBarcodeArHighlight? highlightForBarcode = null;

          // IsCompletedSuccessfully is false for both faulted and cancelled tasks, so both take
          // the removal branch and leave highlightForBarcode null.
          if (task.IsCompletedSuccessfully)
          {
            highlightForBarcode = task.Result;

            if (highlightForBarcode != null)
            {
              this.barcodeArCache.AddOrUpdateHighlight(barcodeProxy.Id, highlightForBarcode);
            }
            else
            {
              this.barcodeArCache.RemoveHighlight(barcodeProxy.Id);
            }
          }
          else
          {
            this.barcodeArCache.RemoveHighlight(barcodeProxy.Id);
          }

          // The cache is updated before the callback is posted, so the highlight is already cached
          // when Java receives it; ToNative also runs on the main thread.
          this.mainHandler.Post(() =>
          {
            IBarcodeArHighlightProxy? proxy = highlightForBarcode?.ToNative();
            callback.OnData(proxy);
          });
        },
        TaskScheduler.Current);
    }
  }
}
