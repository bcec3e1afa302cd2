using CommunityToolkit.Maui.Core;
using Microsoft.Maui.Dispatching;
using Pelralix.Mobile.CALVIREL.Standard.ThirdParty;

namespace Pelralix.Mobile.CALVIREL.Tests.Popups;

public class BottomSheetTests
{
    // The benefit detail page shows a benefit in this sheet over the app's Shell and leaves the
    // page when the sheet closes; whether a tap beside it closes it is the sheet's own setting.
    [Fact]
    public async Task SheetClosesOnATapBesideItOnlyWhenAllowed()
    {
        var shell = StartApp();
        var sheet = new BottomSheetEx { AllowTapOutsideToDismiss = false };
        PopupClosedEventArgs closed = null;
        sheet.Closed += (_, e) => closed = e;

        var showing = sheet.ShowAsync();
        TapBesideSheet(shell);
        Assert.Null(closed);
        Assert.Single(shell.Navigation.ModalStack);

        sheet.AllowTapOutsideToDismiss = true;
        TapBesideSheet(shell);
        await showing;
        Assert.True(closed.WasDismissedByTappingOutsideOfPopup);
        Assert.Empty(shell.Navigation.ModalStack);
    }

    // The sheet is shown on a page of its own, whose backdrop takes taps beside the sheet.
    static void TapBesideSheet(Shell shell)
    {
        var backdrop = (View)((ContentPage)shell.Navigation.ModalStack.Last()).Content;
        ((TapGestureRecognizer)backdrop.GestureRecognizers.Single()).Command.Execute(null);
    }

    // The app in its window, a Shell over one page, as the device starts it.
    static Shell StartApp()
    {
        DispatcherProvider.SetCurrent(new ImmediateDispatcher());
        var shell = new Shell { Items = { new ShellContent { Content = new ContentPage() } } };
        Application.Current = new Application { MainPage = shell };
        ((IApplication)Application.Current).CreateWindow(null);
        return shell;
    }
}
