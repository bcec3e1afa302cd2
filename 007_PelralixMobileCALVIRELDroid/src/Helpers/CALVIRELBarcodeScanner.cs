/*
 * Holds the ZXing scanning options the app shares, and wraps the scanner's setup and teardown with
 * the Android Application. The options are built on first read and then reused for every later
 * scan.
 */
using Android.App;
using Android.Graphics;
using Android.Views;
using System.Collections.Generic;
using ZXing;
using ZXing.Mobile;

namespace Pelralix.Mobile.CALVIREL.Droid.Helpers
{
    public sealed class CALVIRELBarcodeScanner : MobileBarcodeScanner
    {
        private static MobileBarcodeScanningOptions _mobileScanningOptions;

        public static MobileBarcodeScanningOptions ScanningOptions
        {
            get
            {
                return _mobileScanningOptions ??
                    (_mobileScanningOptions = new MobileBarcodeScanningOptions
                    {
                        TryHarder = true,
                        DelayBetweenContinuousScans = 4000,
                        UseNativeScanning = true,
                        PossibleFormats = new List<BarcodeFormat>() { BarcodeFormat.UPC_A}
                    });
            }
        }

        public static void InitializeScanner(Application application)
        {
            // Needs the Application before any scan is started; UnInitializeScanner undoes this.
            MobileBarcodeScanner.Initialize(application);
        }

        public static void UnInitializeScanner(Application application)
        {
            MobileBarcodeScanner.Uninitialize(application);
        }
    }
}
