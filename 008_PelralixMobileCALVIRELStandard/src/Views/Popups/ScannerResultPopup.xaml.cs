/*
 * Shows a scan result bound to a scanner view model and closes it through the static
 * BaseScannerViewModel.CloseResultPopup. The button runs the optional completion handler first,
 * while the back button closes without it.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Scanner;
using Mopups.Pages;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Popups;

public partial class ScannerResultPopup : BaseContentPage
{
    private BaseScannerViewModel CurrentViewModel => BindingContext as BaseScannerViewModel;
    private readonly Action _completionHandler = () => { };

    public ScannerResultPopup()
    {
        InitializeComponent();
    }

    public ScannerResultPopup(BaseScannerViewModel vm, Action completionHandler = null) : this()
    {
        BindingContext = vm;
        _completionHandler = completionHandler;
    }

    private async void Button_Clicked(object sender, EventArgs e)
    {
        await ClosePopup();
    }

    protected override bool OnBackButtonPressed()
    {
        BaseScannerViewModel.CloseResultPopup().ContinueWith((_) =>
        {
            return true;
        });
        // Returning true consumes the back press while the close runs without being awaited.
        return true;
    }

    private async Task ClosePopup()
    {
        // Runs before closing; a null handler from the second constructor is skipped.
        _completionHandler?.Invoke();
        await BaseScannerViewModel.CloseResultPopup();
    }
}
