/*
 * Camera screen that reads barcodes and shows a timed green or red banner telling whether a
 * benefit is available for the scanned product. Permission handling and scanning follow the same
 * path as the other scan screen. Each resume checks or requests the camera permission, ResumeScan
 * attaches or restarts the scanner fragment, and Scan registers the result callback. A UPC-A code
 * is looked up unless it matches the previous one, with a progress view shown during the call; the
 * banner is hidden after four seconds.
 */
using System;
using System.Threading.Tasks;

using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.AppCompat.Widget;
using Android.Views;
using Android.Widget;
using ZXing;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Pelralix.Mobile.Droid.Fragments;
using Pelralix.Mobile.CALVIREL.Droid.Helpers;

using Com.Lilarcor.Cheeseknife;

using Pelralix.Mobile.CALVIREL.Services;
using Pelralix.Mobile.CALVIREL.Helpers;
using Pelralix.Mobile.CALVIREL.Resources;
using Android.Content;
using Android.Graphics;
using AndroidX.Core.Content;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;
using Permission = Plugin.Permissions.Abstractions.Permission;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    [Activity(Label = "@string/app_name", ConfigurationChanges = Constants.ActivityConfigChanges, ScreenOrientation = ScreenOrientation.Portrait)]
    public class ScanProductActivity : BaseActivity
    {
        private ScannerFragmentBase _scanFragment;
        private View layout;

        [InjectView(Resource.Id.layoutProgressbar)]
        private LinearLayout layoutProgressbar;

        [InjectView(Resource.Id.imagebutton_torch)]
        private ImageButton imagebuttonTorch;

        [InjectView(2131297011)]
        private Toolbar toolbar;

        [InjectView(Resource.Id.layout_message)]
        private RelativeLayout layoutMessage;

        [InjectView(Resource.Id.textview_message)]
        private TextView textviewMessage;

        /// <summary>
        /// Last barcode sent for lookup; a repeat of the same code is skipped until a different
        /// code arrives, and nothing here clears it. Example: scanning A, A, B, A looks up A, then
        /// B, then A.
        /// </summary>
        private string _scanningUPC;

        protected override int LayoutResource => Resource.Layout.activity_scan_product;

        protected async override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);

            if (toolbar != null) {
                SetSupportActionBar(toolbar);
                SupportActionBar.SetDisplayShowTitleEnabled(false);
                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                toolbar.NavigationClick += (object sender, Toolbar.NavigationClickEventArgs e) => { Finish(); };
            }

            // Paired with UnInitializeScanner in OnDestroy, so the scanner setup lasts for the
            // whole activity.
            CALVIRELBarcodeScanner.InitializeScanner(Application);
        }

        protected override void OnStart()
        {
            base.OnStart();
        }

        protected override void OnStop()
        {
            // Scanning is stopped on both pause and stop; the next resume starts it again through
            // ResumeScan.
            _scanFragment?.StopScanning();
            base.OnStop();
        }

        protected override void OnPause()
        {
            _scanFragment?.StopScanning();
            base.OnPause();
        }

        protected async override void OnResume()
        {
            base.OnResume();

            // Because of ConfigureAwait(false), later steps may run off the UI thread, which is
            // why ResumeScan and the alert are posted with RunOnUiThread.
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera).ConfigureAwait(false);
            if (status != PermissionStatus.Granted) {
                var results = await CrossPermissions.Current
                    .RequestPermissionsAsync(Permission.Camera).ConfigureAwait(false);
                // A result with no camera entry leaves status as first checked, so scanning does
                // not start.
                if (results.ContainsKey(Permission.Camera)) {
                    status = results[Permission.Camera];
                }
            }

            if (status == PermissionStatus.Granted) {
                RunOnUiThread(() => ResumeScan());
            } else if (!await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission.Camera).ConfigureAwait(false)) {
                RunOnUiThread(() => {
                    DisplayAlert("Please allow access to the device's camera in your system settings");
                });
            }
        }

        private void DisplayAlert(string message)
        {
            // A plain alert titled with the scan-product text; its OK button only closes it.
            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
            alert.SetTitle(Text.Scan_Product_Title);
            alert.SetMessage(message);
            alert.SetPositiveButton(Resource.String.ok, (s, e) => { });
            alert.Show();
        }

        private void ResumeScan()
        {
            // The first call attaches the fragment and runs the transaction at once, so Scan finds
            // it attached.
            if (_scanFragment == null) {
                _scanFragment = new ScannerFragmentBase("", "Align the barcode in the target");

                SupportFragmentManager.BeginTransaction()
                   .Replace(Resource.Id.content_frame, _scanFragment)
                   .Commit();
                SupportFragmentManager.ExecutePendingTransactions();
            } else {
                // Every later resume restarts analysis, since no dialog on this screen keeps it
                // paused.
                _scanFragment.ResumeAnalysis();
            }

            Scan();
        }

        private void Scan()
        {
            _scanFragment.AutoFocus();
            _scanFragment.StartScanning(async result => {

                // A null result or empty text is treated as a cancelled scan.
                if (result == null || string.IsNullOrEmpty(result.Text)) {
                    RunOnUiThread(() => {
                        Toast.MakeText(this, "Scanning Cancelled", ToastLength.Short).Show();
                    });
                } else {
                    // Analysis is paused so no second code is handled during the lookup.
                    _scanFragment.PauseAnalysis();

                    // The await keeps analysis paused through the lookup, the banner and its
                    // four-second delay, so one scan takes about the network time plus 4 seconds.
                    // A non-UPC-A code, or a repeat of the last code, resumes analysis at once.
                    if (RegexHelper.IsUPCA(result.Text))
                        await DidScanBarcode(result.Text).ConfigureAwait(false);

                    _scanFragment.ResumeAnalysis();
                }

            }, CALVIRELBarcodeScanner.ScanningOptions);
        }

        private async Task DidScanBarcode(string barcode)
        {
            // Skipping the same code back to back stops one barcode held in view from triggering
            // repeated lookups.
            if (_scanningUPC == barcode) {
                return;
            } else {
                _scanningUPC = barcode;
            }

            // show progress view
            RunOnUiThread(() => {
                layoutProgressbar.Visibility = ViewStates.Visible;
            });

            // The availability call runs off the UI thread; once it returns, the progress view is
            // hidden and the banner is chosen on the UI thread.
            var isAvailable = await NetworkService.Current.IsBenefitAvailable(barcode).ConfigureAwait(false);
            RunOnUiThread(() => {
                layoutProgressbar.Visibility = ViewStates.Gone;

                if (isAvailable)
                    ShowMessage(Text.Scan_Product_Available, Resource.Color.primaryGreen);
                else
                    ShowMessage(Text.Scan_Product_Unavailable, Resource.Color.primaryRed);
            });

            // perform delay & hide message
            await Task.Delay(TimeSpan.FromSeconds(4)).ConfigureAwait(false);
            // Analysis stays paused until this method returns, so no other scan can replace the
            // banner before it is hidden.
            RunOnUiThread(() =>
            {
                layoutMessage.Visibility = ViewStates.Gone;
            });
        }

        private void ShowMessage(string message, int color)
        {
            // color is a resource ID, which ContextCompat turns into an actual color value before
            // it is used as the background. This method touches views, so it must be called on the
            // UI thread, as its caller does.
            layoutMessage.SetBackgroundColor(new Color(ContextCompat.GetColor(this, color)));
            layoutMessage.Visibility = ViewStates.Visible;
            textviewMessage.Text = message;
        }

        [InjectOnClick(Resource.Id.imagebutton_torch)]
        private async void TorchButton_Click(object sender, EventArgs e)
        {
            // The icon follows IsTorchOn after the toggle; with no fragment yet, nothing changes.
            _scanFragment?.ToggleTorch();
            if (_scanFragment != null)
                imagebuttonTorch.SetImageResource(_scanFragment.IsTorchOn ? Resource.Drawable.ic_action_flashlight_on : Resource.Drawable.ic_action_flashlight_off);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Releases the scanner setup after the base teardown.
            CALVIRELBarcodeScanner.UnInitializeScanner(Application);
        }
    }
}
