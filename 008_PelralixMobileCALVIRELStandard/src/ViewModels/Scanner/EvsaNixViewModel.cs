/*
 * Drives a barcode scanning screen on top of a shared capture setup. The camera, capture context
 * and barcode capture come from the ScannerModel singleton, and this view model registers itself
 * as the barcode listener. ScanNowCommand turns the camera on and enables capture.
 * OnBarcodeScanned takes a newly recognized code, disables capture and hands the text to
 * NextCommand. NextCommand posts the code and member id to the lookup endpoint, fills the status
 * fields from the returned benefits, and shows a ScannerResultPopup whose callback resumes
 * scanning after a second.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.AppCenter.Crashes;
using CommunityToolkit.Mvvm.Messaging;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Data;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Core.UI.Viewfinder;
using CommunityToolkit.Mvvm.Input;
using ScannerModel = DebugAppMaui.Models.DataCaptureManager;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Views;
using Pelralix.Mobile.CALVIREL.Standard.Views.Popups;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Scanner
{
    public class EvsaNixViewModel : BaseScannerViewModel, IBarcodeCaptureListener
    {
        private Camera Camera
        {
            get => _camera;
            set
            {
                // Each setter here compares with Equals first, so assigning the same instance
                // raises no PropertyChanged.
                if (Equals(_camera, value))
                    return;

                _camera = value;
                OnPropertyChanged();
            }
        }

        public DataCaptureContext DataCaptureContext
        {
            get => _dataCaptureContext;
            private set
            {
                if (Equals(_dataCaptureContext, value))
                    return;

                _dataCaptureContext = value;
                OnPropertyChanged();
            }
        }

        public BarcodeCapture BarcodeCapture
        {
            get => _barcodeCapture;
            private set
            {
                if (Equals(_barcodeCapture, value))
                    return;

                _barcodeCapture = value;
                OnPropertyChanged();
            }
        }

        public IViewfinder Viewfinder
        {
            get => _viewfinder;
            set
            {
                if (Equals(_viewfinder, value))
                    return;

                _viewfinder = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Read from the ScannerModel singleton when the instance is created, so they hold the
        /// objects it had at that moment.
        /// </summary>
        private Camera _camera = ScannerModel.Instance.CurrentCamera;
        private DataCaptureContext _dataCaptureContext = ScannerModel.Instance.DataCaptureContext;
        private BarcodeCapture _barcodeCapture = ScannerModel.Instance.BarcodeCapture;
        /// <summary>
        /// Set by InitializeScanner during construction.
        /// </summary>
        private IViewfinder _viewfinder;

        public EvsaNixViewModel()
        {
            // The listener must be attached before any scan can reach OnBarcodeScanned.
            InitializeScanner();

            // Listens on the "TerminateScanner" channel and closes the top modal page if one is
            // open. It then unregisters itself, so the handler runs at most once per instance.
            WeakReferenceMessenger.Default.Register<EvsaNixViewModel, string, string>(this, "TerminateScanner", (r, obj) =>
            {
                if (Shell.Current.Navigation.ModalStack?.Count > 0)
                    _ = Shell.Current.Navigation.PopModalAsync(false);
                WeakReferenceMessenger.Default.Unregister<string, string>(this, "TerminateScanner");
            });
            // Starts the timing session that ShutDownScanner ends.
            TimerService.Instance.StartTrackSession();
        }

        public Task OnSleep()
        {
            // ShutDownScanner is not awaited, so this returns before the base shutdown and the
            // camera switch finish.
            ShutDownScanner();
            return Task.CompletedTask;
        }

        public override async Task ShutDownScanner()
        {
            await base.ShutDownScanner();
            // With IsScanning cleared, any late callback in OnBarcodeScanned switches capture off
            // and resets the session instead of handling the code.
            IsScanning = false;
            ScannerModel.Instance.BarcodeCapture.Enabled = false;
            // The camera switch is started but not awaited, and a null camera is skipped.
            Camera?.SwitchToDesiredStateAsync(FrameSourceState.Off);
            TimerService.Instance.EndTrackSession();
        }

        /// <summary>
        /// The getter builds a new command on each read. It starts the shutdown without awaiting
        /// it, then runs the base manual-entry command.
        /// </summary>
        public override ICommand ManualCodeEntryCommand =>
            new AsyncRelayCommand(() =>
            {
                ShutDownScanner();
                base.ManualCodeEntryCommand.Execute(null);
                return Task.CompletedTask;
            });

        public override ICommand ScanNowCommand => new AsyncRelayCommand(ResumeFrameSource);

        private void InitializeScanner()
        {
            BarcodeCapture.AddListener(this);
            Viewfinder = new RectangularViewfinder(RectangularViewfinderStyle.Rounded, RectangularViewfinderLineStyle.Bold);
        }

        private async Task ResumeFrameSource()
        {
            // Without a camera there is nothing to resume, and IsScanning stays false, so incoming
            // scans keep being ignored.
            if (Camera == null)
                return;

            // IsScanning is set and capture enabled before the camera starts, so the first frames
            // can already be handled.
            IsScanning = true;
            ScannerModel.Instance.BarcodeCapture.Enabled = true;

            await Camera?.SwitchToDesiredStateAsync(FrameSourceState.On);
        }

        public void OnObservationStarted(BarcodeCapture barcodeCapture)
        {
        }

        public void OnObservationStopped(BarcodeCapture barcodeCapture)
        {
        }

        public void OnBarcodeScanned(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData)
        {
            // Callbacks that carry no newly recognized code are ignored.
            if (session.NewlyRecognizedBarcode == null)
                return;

            // A code that arrives while not scanning, for example after a shutdown or after an
            // earlier handled scan, switches capture off and clears the session state.
            if (!IsScanning)
            {
                barcodeCapture.Enabled = false;
                session.Reset();
                return;
            }

            var barcode = session.NewlyRecognizedBarcode;
            // Capture is disabled and IsScanning cleared before the hand-off, so only one code
            // goes on to NextCommand. Capture comes back on through NextCommand's early exits or
            // the popup callback.
            barcodeCapture.Enabled = false;
            IsScanning = false;
            var symbology = new SymbologyDescription(barcode.Symbology);


            System.Console.WriteLine("Scanned: " + barcode.Data + " (" + symbology.ReadableName + ")" ?? "");
            // Only the code's text is passed on. The capture object goes along so NextCommand can
            // re-enable it.
            NextCommand?.Execute(new Tuple<BarcodeCapture, Result>(barcodeCapture, new Result
            {
                Text = barcode.Data
            }));
        }

        public void OnSessionUpdated(BarcodeCapture barcodeCapture, BarcodeCaptureSession session,
            IFrameData frameData)
        {
            // Logs the capture's enabled state on every session update.
            System.Console.WriteLine($"{barcodeCapture.Enabled}");
        }

        public override ICommand NextCommand =>
            new Command<Tuple<BarcodeCapture, Result>>(async x =>
            {
                // IsBusy makes a result that arrives during a running lookup return straight away.
                if (IsBusy)
                    return;

                IsBusy = true;

                var result = x.Item2;
                // If a result popup is already shown, the code is dropped and capture re-enabled.
                if (PopupNavigationService.Instance.PopupStack.Any(p => typeof(ScannerResultPopup) == p.GetType()))
                {
                    IsBusy = false;
                    x.Item1.Enabled = true;
                    return;
                }

                if (!AppData.IsAuthenticated || result == null)
                {
                    IsBusy = false;
                    x.Item1.Enabled = true;
                    return;
                }

                ScanResult = result.Text;
                var url = AppSettingsManager.Settings.BaseUrl + UpcPluLookupUrl;
                try
                {
                    IsAnalysing = false;
                    IsScanning = false;

                    var benefits = await Api.PostMultiple<Models.Benefits.MemberPromotionBenefit>(
                        new BenefitBarcodeRequest { UpcPlu = result.Text, MemberId = await SecureSettings.GetMemberIdAsync() },
                        url
                    );
                    // A null reply counts as a failed call: the error is shown, capture is
                    // re-enabled and no popup appears. The finally block still clears IsBusy.
                    if (benefits == null)
                    {
                        await ShowApiErrorAsync();
                        x.Item1.Enabled = true;
                        return;
                    }

                    // Two benefits give Status true, the qualifies texts, the "done" image and the
                    // CalvirelGreen colour. An empty list gives false, the not-qualifies texts,
                    // "close_white" and red.
                    Status = benefits != null && benefits.Any();
                    Items = benefits != null ? Helpers.Helpers.ToObservable<Models.Benefits.MemberPromotionBenefit>(benefits) : null;
                    ItemStatusTitle = Status ? AppResources.Item_Qualifies : AppResources.Item_Not_Qualifies;
                    StatusDescription = Status ? AppResources.Item_Qualifies_Under : AppResources.Item_Not_Qualifies_Detail;
                    StatusImage = Status ? "done" : "close_white";
                    StatusColor = Status ? (Color)Application.Current.Resources["CalvirelGreen"] : Colors.Red;
                }
                catch (Exception exception)
                {
                    Crashes.TrackError(exception);
                    await ShowApiErrorAsync();
                    x.Item1.Enabled = true;
                    return;
                }
                finally
                {
                    // After an exception the error is shown and capture is re-enabled instead of
                    // pushing the popup.
                    IsBusy = false;
                }

                // Reached only after a successful lookup. The popup gets this view model and a
                // callback that restarts scanning.
                await PopupNavigationService.Instance.PushAsync(new ScannerResultPopup(this,
                    async () => await ScanNowInternal(x.Item1)));
            });

        private async Task ScanNowInternal(BarcodeCapture capture)
        {
            // Waits one second, then starts ResumeFrameSource. Because ContinueWith wraps an async
            // lambda, the awaited task finishes once ResumeFrameSource reaches its first pending
            // await, not when the camera is on.
            await Task.Delay(1000)
                .ContinueWith(async t => await ResumeFrameSource());
        }
    }
}
