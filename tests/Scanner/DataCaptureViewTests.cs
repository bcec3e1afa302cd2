using Evsanix.DataCapture.Core.UI.Maui;
using Evsanix.DataCapture.Core.UI.Overlay;
using Evsanix.DataCapture.Core.UI.Overlay.Platform.Android;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Hosting;

namespace Pelralix.Mobile.CALVIREL.Tests.Scanner;

public class DataCaptureViewTests
{
    // The scanner's view gets its native side from the handler that BaseMauiProgram registers with
    // this same line; what the page adds to the view before that handler connects waits in the view.
    [Fact]
    public void TheAppsRegistrationGivesTheViewItsHandlerAndTheViewKeepsWhatIsAddedBeforeIt()
    {
        var app = MauiApp.CreateBuilder()
            .ConfigureMauiHandlers(h => h.AddHandler(typeof(DataCaptureView), typeof(DataCaptureViewHandler)))
            .Build();
        Assert.IsType<DataCaptureViewHandler>(app.Services.GetRequiredService<IMauiHandlersFactory>().GetHandler(typeof(DataCaptureView)));

        var view = new DataCaptureView();
        view.AddOverlay(new Overlay());
        view.RemoveOverlay(new Overlay());
        Assert.Equal(2, view.PendingCommandCount);

        view.ClearPendingCommands();
        Assert.Equal(0, view.PendingCommandCount);
    }

    private sealed class Overlay : IDataCaptureOverlay
    {
        public IDataCaptureOverlayProxy GetProxy() => null;
    }
}
