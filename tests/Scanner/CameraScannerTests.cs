using Java.Interop;
using Microsoft.Maui.ApplicationModel;
using Pelralix.Mobile.CALVIREL.Standard;
using Pelralix.Mobile.CALVIREL.Standard.Views.Popups;
using Pelralix.Mobile.CALVIREL.Standard.Views.Scanner;
using Pelralix.Mobile.CALVIREL.Tests.Services;
using Symbology = Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology;

namespace Pelralix.Mobile.CALVIREL.Tests.Scanner;

[Collection(nameof(ApiManagerTests))]
public class CameraScannerTests
{
    const string Sdk = "com/evsanix/datacapture/";

    // The scanning SDK refuses the (empty) licence key, so its camera frames are never read: the
    // test begins behind that check, delivering codes as the SDK's barcode capture would.
    [Fact]
    public async Task AScannedCodeIsCheckedAndShownAndSoIsOneScannedAfterTheResultIsClosed()
    {
        await using var app = await AppOnDevice.StartAsync();
        await app.LogInAsync();
        await MainThread.InvokeOnMainThreadAsync(() => Shell.Current.Navigation.PushModalAsync(new NavigationPage(new EvsaNixScannerPage { PromotionName = "Everyday Health Allowance" }), false));
        await app.Look();
        Assert.IsType<EvsaNixScannerPage>(app.Phone.CurrentPage);

        var shown = await ScanAsync(app, "041220003917");
        Assert.Contains(AppResources.Item_Qualifies, shown);
        Assert.Contains("Everyday Health Allowance", shown);

        await app.Tap("[ Close ]");
        Assert.IsType<EvsaNixScannerPage>(app.Phone.CurrentPage);
        Assert.Contains(AppResources.Item_Not_Qualifies, await ScanAsync(app, "012345678905"));
    }

    // What the SDK does with a code it recognizes while the capture is on: on its own thread, each
    // listener of the capture gets the session, whose newly recognized barcode holds the code.
    static async Task<string> ScanAsync(AppOnDevice app, string code)
    {
        var capture = JavaObjects.OfClass(Sdk + "barcode/capture/BarcodeCapture").Last();
        for (var i = 0; i < 100 && JavaObjects.Get(capture, "Enabled") is not true; i++)
            await Task.Delay(50);
        var barcode = JavaObjects.New(Sdk + "barcode/data/Barcode", ("Data", JavaObjects.NewString(code)), ("Symbology", Symbology.Ean13Upca.Handle));
        var session = JavaObjects.New(Sdk + "barcode/capture/BarcodeCaptureSession", ("NewlyRecognizedBarcode", barcode));
        await Task.Run(() =>
        {
            foreach (var listener in (List<IntPtr>)JavaObjects.Get(capture, "Listeners"))
                JavaObjects.Call(listener, $"onBarcodeScanned.(L{Sdk}barcode/capture/BarcodeCapture;L{Sdk}barcode/capture/BarcodeCaptureSession;L{Sdk}core/data/FrameData;)V",
                    capture, session, JavaObjects.New(Sdk + "core/data/FrameData"));
        });
        for (var i = 0; i < 100 && app.Phone.CurrentPage is not ScannerResultPopup; i++)
            await Task.Delay(50);
        return await app.Look();
    }
}
