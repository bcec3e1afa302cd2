/*
 * Camera screen that reads barcodes and looks each one up as a benefit, showing the base class's
 * product dialog or a message. Each resume checks or requests camera permission; once it is
 * granted, the UI thread creates the scanner fragment the first time and then starts scanning.
 * Pause and stop halt scanning, and destroy releases the scanner setup made in OnCreate. A decoded
 * UPC-A code pauses analysis while the network lookup runs. Analysis resumes after a "not
 * available" or "not found" message or when the product dialog closes, and any other code resumes
 * it at once.
 */
using System;
using System.Threading.Tasks;

using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using AndroidX.AppCompat.Widget;
using Android.Views;
using ZXing;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Pelralix.Mobile.Droid.Fragments;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;

using Pelralix.Mobile.CALVIREL.Models;
using Pelralix.Mobile.CALVIREL.Services;
using Pelralix.Mobile.CALVIREL.Helpers;
using Pelralix.Mobile.CALVIREL.Resources;
using Pelralix.Mobile.CALVIREL.Droid.Helpers;
using Android.Content;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;
using Permission = Plugin.Permissions.Abstractions.Permission;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    [Activity(Label = "@string/app_name", ConfigurationChanges = Constants.ActivityConfigChanges, ScreenOrientation = ScreenOrientation.Portrait)]
    public class ScanHSBenefitActivity : BaseHSBenefitLookupActivity
    {
        /// <summary>
        /// Created lazily in ResumeScan the first time permission is granted, so it is null until
        /// then; the lifecycle and torch handlers use ?. for that reason.
        /// </summary>
        private ScannerFragmentBase _scanFragment;
        private View _layout;

        [InjectView(Resource.Id.imagebutton_torch)]
        private ImageButton _imagebuttonTorch;

        [InjectView(2131297011)]
        private Toolbar _toolbar;

        [InjectView(Resource.Id.layout_initial_message)]
        protected RelativeLayout _layoutInitialMessage;

        [InjectView(Resource.Id.textview_dismiss)]
        private TextView _textviewDismissMessage;

        protected override int LayoutResource => Resource.Layout.activity_scan_hsbenefit;

        protected async override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);

            if (_toolbar != null) {
                SetSupportActionBar(_toolbar);
                SupportActionBar.SetDisplayShowTitleEnabled(false);
                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                _toolbar.NavigationClick += (object sender, Toolbar.NavigationClickEventArgs e) => { Finish(); };
            }

            // Paired with UnInitializeScanner in OnDestroy, so the scanner setup lasts for the
            // whole activity rather than for each resume.
            CALVIRELBarcodeScanner.InitializeScanner(Application);
        }

        protected override void OnStart()
        {
            base.OnStart();
        }

        protected override void OnStop()
        {
            // Scanning is stopped in both OnPause and OnStop; each resume calls Scan again through
            // ResumeScan, which starts it afresh.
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

            // Because of ConfigureAwait(false), the code after each await may run off the UI
            // thread, so the scanner and the alert are started through RunOnUiThread.
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera).ConfigureAwait(false);
            if (status != PermissionStatus.Granted) {
                var results = await CrossPermissions.Current
                    .RequestPermissionsAsync(Permission.Camera).ConfigureAwait(false);
                // If the results have no camera entry, status keeps the value from the first check
                // and scanning is not started.
                if (results.ContainsKey(Permission.Camera)) {
                    status = results[Permission.Camera];
                }
            }

            if (status == PermissionStatus.Granted) {
                RunOnUiThread(() => ResumeScan());
            } else if (!await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission.Camera).ConfigureAwait(false)) {
                RunOnUiThread(() => {
                    DisplayAlert(Text.Scan_Product_Title, "Please allow access to the device's camera in your system settings");
                });
            }
        }

        protected override void CloseProductDialog()
        {
            // Closing the dialog restarts the analysis that was paused when the barcode was read,
            // so the next barcode can be picked up.
            _productDialog.Dismiss();
            _scanFragment.ResumeAnalysis();
        }

        private void ResumeScan()
        {
            // The first call builds the fragment and runs the transaction at once with
            // ExecutePendingTransactions, so the fragment is attached before Scan uses it.
            if (_scanFragment == null) {
                _scanFragment = new ScannerFragmentBase("", "Align the barcode in the target");

                SupportFragmentManager.BeginTransaction()
                   .Replace(Resource.Id.content_frame, _scanFragment)
                   .Commit();
                SupportFragmentManager.ExecutePendingTransactions();
            } else if (_productDialog?.IsShowing == false) {
                _scanFragment.ResumeAnalysis();

            }
            Scan();
        }

        private void Scan()
        {
            _scanFragment.AutoFocus();
            _scanFragment.StartScanning(async result => {

                // The callback runs for each decode result; a null result or empty text is treated
                // as a cancelled scan.
                if (result == null || string.IsNullOrEmpty(result.Text)) {
                    RunOnUiThread(() => {
                        Toast.MakeText(this, "Scanning Cancelled", ToastLength.Short).Show();
                    });
                } else {
                    // Analysis is paused before the code is checked, so no second code is handled
                    // while this one is processed.
                    _scanFragment.PauseAnalysis();

                    // A code that RegexHelper.IsUPCA rejects resumes analysis at once, with no
                    // lookup.
                    if (RegexHelper.IsUPCA(result.Text))
                        await DidScanBarcode(result.Text).ConfigureAwait(false);
                    else
                        _scanFragment.ResumeAnalysis();
                }

            }, CALVIRELBarcodeScanner.ScanningOptions);
        }

        private async Task DidScanBarcode(string barcode)
        {
            // The response tells apart three cases. If a benefit exists, the dialog opens and
            // analysis stays paused. If the product is known but has no benefit, or if nothing is
            // found, a red message is awaited and analysis then resumes.
            var response = await NetworkService.Current.GetBenefitByBarcode(barcode).ConfigureAwait(false);
            if (response.BenefitExists) {
                ShowProductDialog(response.Benefit);
            } else {
                // The initial message layout is hidden before either result message is shown.
                RunOnUiThread(() => _layoutInitialMessage.Visibility = ViewStates.Gone);

                if (response.ProductExists) {
                    await ShowMessage(Text.Scan_HSBenefit_Unavailable, Resource.Color.primaryRed);
                } else {
                    await ShowMessage(Text.Scan_HSBenefit_NotFound, Resource.Color.primaryRed);
                }
                _scanFragment.ResumeAnalysis();
            }
        }

        [InjectOnClick(Resource.Id.textview_dismiss)]
        private async void DismissMessage_Click(object sender, EventArgs e)
        {
            RunOnUiThread(() => {
                // Hides the initial message on the UI thread, in the same way as the other view
                // changes on this screen.
                _layoutInitialMessage.Visibility = ViewStates.Gone;
            });
        }

        [InjectOnClick(Resource.Id.buttonEnter)]
        private async void EnterManual_Click(object sender, EventArgs e)
        {
            // stop scan fragment
            _scanFragment?.StopScanning();

            // show search product screen
            var intent = new Intent(this, typeof(SearchHSBenefitActivity));
            // Returning from the search screen runs OnResume again, and that restarts scanning
            // through ResumeScan.
            StartActivity(intent);
        }

        [InjectOnClick(Resource.Id.imagebutton_torch)]
        private async void TorchButton_Click(object sender, EventArgs e)
        {
            _scanFragment?.ToggleTorch();
            // The icon is read from IsTorchOn after the toggle, so it shows the state the fragment
            // reports; with no fragment yet, neither the torch nor the icon changes.
            if (_scanFragment != null)
                _imagebuttonTorch.SetImageResource(_scanFragment.IsTorchOn ? Resource.Drawable.ic_action_flashlight_on : Resource.Drawable.ic_action_flashlight_off);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Releases the scanner setup after the base teardown; it is the counterpart of the
            // call in OnCreate.
            CALVIRELBarcodeScanner.UnInitializeScanner(Application);
        }
    }
}
