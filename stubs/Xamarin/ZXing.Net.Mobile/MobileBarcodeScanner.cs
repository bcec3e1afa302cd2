// Stand-in for the ZXing.Net.Mobile package (see README): the camera scanner over ZXing.Net's
// decoder (the served ZXing.Net package). The device has no camera: a scan ends with no result,
// as when the user cancels it, and the scanner fragment never reports a code.
using Android.App;
using ZXing;

namespace ZXing.Mobile;

public class MobileBarcodeScanningOptions
{
    public bool TryHarder { get; set; }

    public int DelayBetweenContinuousScans { get; set; }

    public bool UseNativeScanning { get; set; }

    public List<BarcodeFormat> PossibleFormats { get; set; } = new List<BarcodeFormat>();
}

public class MobileBarcodeScanner
{
    public static void Initialize(Application application)
    {
    }

    public static void Uninitialize(Application application)
    {
    }

    /// <summary>No camera opens, so the scan is over at once with no result.</summary>
    public Task<Result> Scan(MobileBarcodeScanningOptions options) => Task.FromResult<Result>(null);

    public void AutoFocus()
    {
    }
}

/// <summary>The scanner's camera view as a fragment. Without a camera it shows its texts and never scans a code.</summary>
public class ZXingScannerFragment : AndroidX.Fragment.App.Fragment
{
    public string TopText { get; set; }

    public string BottomText { get; set; }

    public bool IsScanning { get; private set; }

    public bool IsAnalyzing { get; private set; }

    public bool IsTorchOn { get; private set; }

    public void StartScanning(Action<Result> scanResultHandler, MobileBarcodeScanningOptions options = null)
    {
        IsScanning = true;
        IsAnalyzing = true;
    }

    public void StopScanning() => IsScanning = false;

    public void PauseAnalysis() => IsAnalyzing = false;

    public void ResumeAnalysis() => IsAnalyzing = true;

    public void AutoFocus()
    {
    }

    /// <summary>There is no camera, so no torch to turn on.</summary>
    public void ToggleTorch()
    {
    }
}
