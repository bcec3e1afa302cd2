/*
 * Connects Java's annotation-provider callback to a managed asynchronous provider. For each
 * barcode it starts the provider's task. When the task finishes, it updates a shared cache keyed
 * by the barcode's Id: a non-null result is stored, while a null result, a fault or a cancellation
 * removes the entry. It then posts the converted annotation, or null, to the Java callback on the
 * main looper. The constructor needs a non-null provider, a non-null cache and an available main
 * looper.
 */
using Evsanix.DataCapture.Barcode.Check.UI.Internals;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android;

internal class BarcodeCheckAnnotationProviderRedirector : Java.Lang.Object, IBarcodeCheckAnnotationProviderProxy
{
    private readonly IBarcodeCheckAnnotationProvider provider;
    private readonly BarcodeCheckCache barcodeCheckCache;
    private readonly global::Android.OS.Handler mainHandler;
    
    public BarcodeCheckAnnotationProviderRedirector(IBarcodeCheckAnnotationProvider provider, BarcodeCheckCache cache)
    {
        this.provider = ArgumentValidation.RequireNotNull(provider, nameof(provider), ".ctor");
        barcodeCheckCache = ArgumentValidation.RequireNotNull(cache, nameof(cache), ".ctor");
        
        // Create a Handler that uses the main looper for posting callbacks
        // Use Application.Context.MainLooper which is safe to access in app context
        if (global::Android.App.Application.Context.MainLooper == null)
        {
            // Without a main looper there is nowhere to post results, so construction fails right
            // away instead of at the first callback.
            throw new InvalidOperationException("Android MainLooper is not available");
        }
        
        mainHandler = new global::Android.OS.Handler(global::Android.App.Application.Context.MainLooper);
    }

    public void AnnotationForBarcode(global::Android.Content.Context context,
        global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy barcodeProxy,
        IBarcodeCheckAnnotationProviderProxy.ICallback callback)
    {
        // The native proxy is wrapped in a managed barcode before it is handed to the provider.
        var task = provider.AnnotationForBarcodeAsync(new Data.Barcode(barcodeProxy));

        // Continue with the task async
        task.ContinueWith(t =>
            {
                IBarcodeCheckAnnotation? annotationForBarcode = null;
                // IsCompletedSuccessfully is false for both faulted and canceled tasks. Those
                // cases go to the else branch, which clears the cache and reports null to the
                // callback.
                if (t.IsCompletedSuccessfully)
                {
                    annotationForBarcode = t.Result;
                    if (annotationForBarcode is not null)
                    {
                        barcodeCheckCache.AddOrUpdateAnnotation(barcodeProxy.Id, annotationForBarcode);
                    }
                    else
                    {
                        // A provider that returns null for a barcode also removes any annotation
                        // cached earlier for that Id.
                        barcodeCheckCache.RemoveAnnotation(barcodeProxy.Id);
                    }
                }
                else
                {
                    barcodeCheckCache.RemoveAnnotation(barcodeProxy.Id);
                }
                
                // The callback is posted to the main thread whatever thread the continuation ran
                // on. It is posted in every outcome, so Java always gets an answer, with null
                // meaning no annotation.
                mainHandler.Post(() => callback.OnData(annotationForBarcode?.ToNative()));
                
            },
            TaskScheduler.Current);
    }
}
