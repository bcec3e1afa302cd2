using System.Text.RegularExpressions;
using Java.Interop;
using Pelralix.Mobile.CALVIREL.Standard;
using Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;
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
        await app.Tap("Over-the-Counter Health Items");
        // The benefit asks for the device's location, twice on a new device: the member declines.
        await app.Tap("[ Don't allow ]");
        await app.Tap("[ Don't allow ]");
        await TapLine(app, "Shop In Store");
        await TapLine(app, "Product Scanner");
        Assert.IsType<EvsaNixScannerPage>(app.Phone.CurrentPage);

        var shown = await ScanAsync(app, "041220003917");
        Assert.Contains(AppResources.Item_Qualifies, shown);
        Assert.Contains("Everyday Health Allowance", shown);

        await app.Tap("[ Close ]");
        Assert.IsType<EvsaNixScannerPage>(app.Phone.CurrentPage);
        Assert.Contains(AppResources.Item_Not_Qualifies, await ScanAsync(app, "012345678905"));

        // The scanner's Close (its top bar's) closes it.
        await app.Tap("[ Close ]");
        await app.Tap("Close");
        Assert.IsType<BenefitsLandingPage>(app.Phone.CurrentPage);
    }

    // Taps the control whose line is the text alone (a section's row repeats its items' texts).
    static Task<string> TapLine(AppOnDevice app, string text)
        => app.Send($"tap {Regex.Match(app.Screen, $@"^\[(\d+)\] {Regex.Escape(text)}$", RegexOptions.Multiline).Groups[1].Value}");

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
