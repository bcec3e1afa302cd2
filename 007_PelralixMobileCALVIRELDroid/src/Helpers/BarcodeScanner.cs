/*
 * Checks the camera permission and requests it if needed, showing the outcome in toasts. It then
 * runs a ZXing scan with TryHarder enabled and triggers autofocus each second until the scan ends.
 * ScanAsync returns the scanned text, or an empty string. Scanning starts whatever the permission
 * outcome, even after an exception, so the permission step only informs the user.
 */
using System;
using System.Threading.Tasks;

using Android.App;
using Google.Android.Material.Snackbar;
using AndroidX.Core.App;
using Android.Views;
using Android.Widget;

using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

using ZXing;
using ZXing.Mobile;

namespace Pelralix.Mobile.CALVIREL.Droid.Helpers
{
    public sealed class BarcodeScanner
    {
        /// <summary>
        /// One scanner and one options object are created per instance and reused by every
        /// ScanAsync call.
        /// </summary>
        private readonly MobileBarcodeScanner _scanner;
        private readonly MobileBarcodeScanningOptions _options;

        public BarcodeScanner()
        {
            _scanner = new MobileBarcodeScanner();

            _options = new MobileBarcodeScanningOptions
            {
                TryHarder = true
            };
        }

        public async Task<string> ScanAsync(Activity activity, View layout)
        {
            try
            {
                var cameraStatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera);
                if (cameraStatus != PermissionStatus.Granted)
                {
                    if (await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission.Camera))
                    {
                        // The snackbar stays until dismissed. Its action asks through
                        // ActivityCompat with REQUEST_CAMERA, apart from the plugin request below,
                        // which runs at once anyway.
                        Snackbar.Make(layout, "Camera permission is needed", Snackbar.LengthIndefinite)
                            .SetAction("Camera permission is needed", (obj) =>
                            {
                                ActivityCompat.RequestPermissions(activity, new[] { Android.Manifest.Permission.Camera }, Constants.REQUEST_CAMERA);
                            })
                            .Show();
                    }

                    var results = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Camera);
                    // The status is replaced with the request's result, so the checks below report
                    // what the user just chose.
                    cameraStatus = results[Permission.Camera];
                }

                if (cameraStatus == PermissionStatus.Granted)
                {
                    Toast.MakeText(activity, "Camera permission granted", ToastLength.Long).Show();
                }
                else if (cameraStatus != PermissionStatus.Unknown)
                {
                    Toast.MakeText(activity, "Camera permission denied", ToastLength.Long).Show();
                }
            }
            catch (Exception)
            {
                Toast.MakeText(activity, "Camera permission denied", ToastLength.Long).Show();
            }

            var task = _scanner.Scan(_options);
            var delay = TimeSpan.FromSeconds(1);

            // WhenAny returns whichever task ends first. While that is the one-second delay,
            // autofocus fires and the wait repeats, so a 3.5 second scan gets about three
            // AutoFocus calls.
            while (task != await Task.WhenAny(task, Task.Delay(delay)))
            {
                _scanner.AutoFocus();
            }

            // A null result, or null text, becomes an empty string, so callers never receive null.
            return (await task)?.Text ?? string.Empty;
        }
    }
}
