using Evsanix.DataCapture.Barcode.UI.Overlay;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Scanner;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Scanner;

/// <summary>
/// The camera scanner: the shared capture's camera view with the view model's viewfinder; scanning
/// runs while the page is shown.
/// </summary>
public partial class EvsaNixScannerPage : BaseContentPage
{
    private EvsaNixViewModel CurrentViewModel => BindingContext as EvsaNixViewModel;

    public string PromotionName
    {
        get => CurrentViewModel.PromotionName;
        set => CurrentViewModel.PromotionName = value;
    }

    public EvsaNixScannerPage()
    {
        InitializeComponent();

        var overlay = BarcodeCaptureOverlay.Create(CurrentViewModel.BarcodeCapture);
        overlay.Viewfinder = CurrentViewModel.Viewfinder;
        CaptureView.AddOverlay(overlay);
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        CurrentViewModel.PrimeScanner();
        CurrentViewModel.ScanNowCommand.Execute(null);
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        CurrentViewModel.ShutDownScanner();
    }
}
