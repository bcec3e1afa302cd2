/*
 * Drives the product scanner flow for member promotion benefits. InvokeScanner records which
 * scanner was chosen and opens the scanner page modally. A scanned code then arrives through
 * NextCommand and is posted, with the member id, to the benefit barcode lookup.
 * BenefitStatusHelper reduces the returned benefits to a title, descriptions, image and color;
 * these are stored in bindable properties and Items and shown in a ScannerResultPopup that
 * receives this view model. The static CurrentScannerType is set by InvokeScanner or
 * ScanNowCommand and labels the prime and result analytics events.
 */
using CommunityToolkit.Mvvm.Input;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.Views.Popups;
using Pelralix.Mobile.CALVIREL.Standard.Views.Scanner;
using System.Windows.Input;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Scanner;

/// <summary>
/// Carries the decoded text of one scan into NextCommand; a null Result ends the lookup without any
/// request.
/// </summary>
public class Result
{
    public string Text { get; init; }
}

public class BaseScannerViewModel : BaseViewModel<MemberPromotionBenefit>
{
    /// <summary>
    /// Relative path joined to the configured BaseUrl; when Settings is null the null concatenates
    /// as empty, leaving only this path.
    /// </summary>
    protected const string UpcPluLookupUrl = "benefit/memberpromotionbenefitbybarcode";
    private const int ScanThresholdInSeconds = 5;

    /// <summary>
    /// Static, so a type chosen through one instance is what every instance uses in its analytics
    /// labels until it is set again.
    /// </summary>
    private static string CurrentScannerType { get; set; }

    public BaseScannerViewModel()
    {
        Title = AppResources.Scan_Product_Title;
    }

    private string _promotionName;
    public string PromotionName
    {
        get => _promotionName;
        set
        {
            // Ordinal comparison skips the assignment and the PropertyChanged notification when
            // the text is unchanged; the other properties here use the same guard.
            if (string.Equals(_promotionName, value, StringComparison.Ordinal))
                return;

            _promotionName = value;
            OnPropertyChanged();
        }
    }

    private string _scanResult;
    public string ScanResult
    {
        get => _scanResult;
        set
        {
            if (string.Equals(_scanResult, value, StringComparison.Ordinal))
                return;

            _scanResult = value;
            OnPropertyChanged();
        }
    }

    private bool _status;
    /// <summary>
    /// True when the lookup returned at least one benefit, false for an empty list.
    /// </summary>
    protected bool Status
    {
        get => _status;
        set
        {
            if (_status == value)
                return;

            _status = value;
            OnPropertyChanged();
        }
    }

    private string _itemStatusTitle;
    public string ItemStatusTitle
    {
        get => _itemStatusTitle;
        set
        {
            if (string.Equals(_itemStatusTitle, value, StringComparison.Ordinal))
                return;

            _itemStatusTitle = value;
            OnPropertyChanged();
        }
    }

    private string _statusDescription;
    public string StatusDescription
    {
        get => _statusDescription;
        set
        {
            if (string.Equals(_statusDescription, value, StringComparison.Ordinal))
                return;

            _statusDescription = value;
            OnPropertyChanged();
        }
    }

    private string _statusDescription2;
    public string StatusDescription2
    {
        get => _statusDescription2;
        set
        {
            if (string.Equals(_statusDescription2, value, StringComparison.Ordinal))
                return;

            _statusDescription2 = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// The string converts implicitly to an ImageSource; together with the red StatusColor it is
    /// the look shown before any lookup sets a status.
    /// </summary>
    private ImageSource _statusImage = "close_white";
    public ImageSource StatusImage
    {
        get => _statusImage;
        set
        {
            if (Equals(_statusImage, value))
                return;

            _statusImage = value;
            OnPropertyChanged();
        }
    }

    private Microsoft.Maui.Graphics.Color _statusColor = Colors.Red;
    public Microsoft.Maui.Graphics.Color StatusColor
    {
        get => _statusColor;
        set
        {
            if (Equals(_statusColor, value))
                return;

            _statusColor = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Read from the application resources when the view model is created, so PrimaryColor must
    /// already be in the resource dictionary by then.
    /// </summary>
    private Microsoft.Maui.Graphics.Color _borderColor = (Microsoft.Maui.Graphics.Color)Application.Current?.Resources["PrimaryColor"];
    public Microsoft.Maui.Graphics.Color BorderColor
    {
        get => _borderColor;
        set
        {
            if (Equals(_borderColor, value))
                return;

            _borderColor = value;
            OnPropertyChanged();
        }
    }

    public ICommand InvokeScanner => new AsyncRelayCommand<string>(InvokeScannerInternalAsync);

    public virtual ICommand ManualCodeEntryCommand => new AsyncRelayCommand(async () =>
    {
        await Shell.Current.Navigation.PushAsync(new ManualProductSearchPage(PromotionName));
    });

    /// <summary>
    /// NextCommandInternalAsync is called while building the argument, so it runs up to its first
    /// await, including both early-exit checks, before ExecuteTaskWithBusyAsync is entered; the
    /// lambda logs a label such as ScanResult_camera_012345.
    /// </summary>
    public override ICommand NextCommand => new AsyncRelayCommand<Result>(async (Result obj) =>
    {
        await ExecuteTaskWithBusyAsync(NextCommandInternalAsync(obj), () =>
        {
            var trackEvent = new AppTrackingEvent
            {
                Category = "Benefits_Landing_Product_Scanner",
                Action = "Result_" + CurrentScannerType,
                Event = "Result_" + CurrentScannerType,
                EventLabel = $"ScanResult_{CurrentScannerType}_{obj?.Text}"
            };
            LogEvent(trackEvent);
        });
    });

    private async Task NextCommandInternalAsync(Result result)
    {
        // Check if popup is already open - prevent double invocation
        if (Microsoft.Maui.Controls.Application.Current?.MainPage?.Navigation.ModalStack.Any(t => t.GetType() == typeof(ScannerResultPopup)) == true)
        {
            // Each early exit clears IsBusy, since a busy flag left set would make InvokeScanner
            // ignore the next request.
            IsBusy = false;
            return;
        }

        // A signed-out user or a null scan result gets no lookup.
        if (!AppData.IsAuthenticated || result == null)
        {
            IsBusy = false;
            return;
        }

        // Stored before the request so the scanned code is bound even if the lookup then fails.
        ScanResult = result.Text;

        string url = AppSettingsManager.Settings?.BaseUrl + UpcPluLookupUrl;

        try
        {
            var request = new BenefitBarcodeRequest
            {
                UpcPlu = result.Text,
                MemberId = await SecureSettings.GetMemberIdAsync()
            };

            var items = await Api.PostMultiple<MemberPromotionBenefit>(request, url);

            // A null list means the call failed and shows the API error; an empty list is a valid
            // answer that still reaches the popup, with Status false.
            if (items == null)
            {
                await ShowApiErrorAsync();
                return;
            }

            // The whole list is mapped to one display status, and its fields are copied before the
            // popup opens so the popup binds to filled values.
            var status = BenefitStatusHelper.GetStatus(items);

            ItemStatusTitle = status.Title;
            StatusDescription = status.Description;
            StatusDescription2 = status.Description2;
            StatusImage = status.ImageName;
            StatusColor = status.Color;

            Status = items?.Any() == true;
            Items = items?.ToObservable();

            // Marshalled to the main thread so the modal push runs on the UI thread whatever
            // thread the lookup resumed on.
            await Microsoft.Maui.ApplicationModel.MainThread.InvokeOnMainThreadAsync(async () => await Microsoft.Maui.Controls.Application.Current?.MainPage?.Navigation.PushModalAsync(new ScannerResultPopup(this)));
        }
        catch (Exception ex)
        {
            // A failure in the member id read, the request, the status mapping or the push is
            // logged, and no popup is shown.
            LogError(ex);
        }
    }

    public override ICommand FetchCommand => new AsyncRelayCommand(async () =>
    {
        base.FetchCommand.Execute(null);
    });

    /// <summary>
    /// Tapping outside the result popup dismisses it through CloseResultPopup.
    /// </summary>
    public ICommand BackgroundClickedCommand => new AsyncRelayCommand(async () =>
    {
        await CloseResultPopup();
    });

    public virtual ICommand ScanNowCommand => new Command<string>(ScanNowInternal);

    /// <summary>
    /// The ScanResult reset is only queued to the main thread, so the completed task that is
    /// returned does not mean the field is cleared yet.
    /// </summary>
    public virtual Task ShutDownScanner()
    {
        Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() =>
        {
            ScanResult = string.Empty;
        });

        TimerService.Instance.EndTrackSession();
        return Task.CompletedTask;
    }

    /// <summary>
    /// Logs a prime event for the current scanner type and clears the last scanned code, so a new
    /// scan starts from an empty ScanResult.
    /// </summary>
    public void PrimeScanner()
    {
        LogEvent(new AppTrackingEvent
        {
            Category = "Benefits_Landing_Product_Scanner",
            Action = "Prime_" + CurrentScannerType,
            Event = "Primed_" + CurrentScannerType,
            EventLabel = CurrentScannerType
        });

        Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(async () =>
        {
            ScanResult = string.Empty;
        });
    }

    public static async Task CloseResultPopup()
    {
        // A result popup pushed through the popup service (the camera scanner's) is closed through
        // it, so it leaves its PopupStack; else the top modal, the result popup, is popped.
        if (PopupNavigationService.Instance.PopupStack.LastOrDefault() is ScannerResultPopup)
        {
            await PopupNavigationService.Instance.PopAsync();
            return;
        }
        await Microsoft.Maui.Controls.Application.Current?.MainPage?.Navigation.PopModalAsync()!;
    }

    /// <summary>
    /// Returns Granted at once; any status other than an iOS denial, for example Denied on Android
    /// or Unknown, leads to a request whose answer is returned.
    /// </summary>
    public static async Task<Microsoft.Maui.ApplicationModel.PermissionStatus> CheckAndRequestPermissionAsync()
    {
        var status = await Microsoft.Maui.ApplicationModel.Permissions.CheckStatusAsync<Microsoft.Maui.ApplicationModel.Permissions.Camera>();
        if (status == Microsoft.Maui.ApplicationModel.PermissionStatus.Granted)
            return status;

        // On iOS a denied permission is not requested again.
        if (status == Microsoft.Maui.ApplicationModel.PermissionStatus.Denied && OperatingSystem.IsIOS())
        {
            return status;
        }

        var newStatus = await Microsoft.Maui.ApplicationModel.Permissions.RequestAsync<Microsoft.Maui.ApplicationModel.Permissions.Camera>();
        return newStatus;
    }

    /// <summary>
    /// Only checks the camera permission and never prompts, unlike CheckAndRequestPermissionAsync.
    /// </summary>
    public static async Task<bool> IsCameraAvailable()
    {
        var status = await Microsoft.Maui.ApplicationModel.Permissions.CheckStatusAsync<Microsoft.Maui.ApplicationModel.Permissions.Camera>();
        return status == Microsoft.Maui.ApplicationModel.PermissionStatus.Granted;
    }

    public async Task ShowGenericErrorMessage()
    {
        await ShowGenericErrorAsync();
    }

    private async Task InvokeScannerInternalAsync(string scannerType)
    {
        // Prevent invocation if already busy
        if (IsBusy)
            return;

        // Recorded before navigation so later prime and result events carry this type.
        CurrentScannerType = scannerType;

        try
        {
            // Wrapped in a NavigationPage and pushed modally without animation, carrying the
            // promotion name; a navigation failure is only written to the console.
            await Shell.Current.Navigation.PushModalAsync(new NavigationPage(new EvsaNixScannerPage
            {
                PromotionName = PromotionName
            }), false);
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex);
        }
    }

    /// <summary>
    /// Only records the scanner type; no scan is started here.
    /// </summary>
    private void ScanNowInternal(string currentScannerType)
    {
        CurrentScannerType = currentScannerType;
    }

    /// <summary>
    /// Uses the type passed in rather than CurrentScannerType, and nothing is awaited, so the
    /// returned task is already complete.
    /// </summary>
    public Task LogFailureToScan(string scannerType)
    {
        LogEvent(new AppTrackingEvent
        {
            Category = "Benefits_Landing_Product_Scanner",
            Action = "Scanning_" + scannerType,
            Event = "Failed_Scanning_" + scannerType,
            EventLabel = scannerType
        });

        return Task.CompletedTask;
    }
}
