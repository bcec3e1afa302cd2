/*
 * Checks ExecuteTaskWithBusyAsync with a view model that records alerts instead of showing them. A
 * pending call holds IsBusy true until it finishes and then runs the callback once. A failing call
 * shows the generic error alert, skips the callback and still clears IsBusy.
 */
using System.Globalization;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;

namespace Pelralix.Mobile.CALVIREL.Tests.Shared;

public class BaseViewModelTests
{
    // Records the alerts the view model would show on the page in front.
    class AlertRecordingViewModel : BaseViewModel<BaseModel>
    {
        public List<(string Message, string Title)> Alerts { get; } = new();

        public override Task ShowAlertAsync(string message, string title)
        {
            Alerts.Add((message, title));
            return Task.CompletedTask;
        }
    }

    [Fact]
    public async Task ExecuteTaskWithBusyAsyncRunsOnCompletedOrShowsTheApiErrorAndAlwaysClearsIsBusy()
    {
        // Fixes the UI culture so the alert text matches the English resource strings.
        CultureInfo.CurrentUICulture = new CultureInfo("en-US");
        var viewModel = new AlertRecordingViewModel();
        // An unfinished task lets the test see IsBusy set while the call is still running.
        var call = new TaskCompletionSource();
        var completed = 0;

        var running = viewModel.ExecuteTaskWithBusyAsync(call.Task, () => completed++);
        Assert.True(viewModel.IsBusy);
        call.SetResult();
        await running;
        Assert.False(viewModel.IsBusy);
        Assert.Equal(1, completed);
        Assert.Empty(viewModel.Alerts);

        // An HttpRequestException leaves completed at one and produces a single alert.
        await viewModel.ExecuteTaskWithBusyAsync(Task.FromException(new HttpRequestException()), () => completed++);
        Assert.False(viewModel.IsBusy);
        Assert.Equal(1, completed);
        Assert.Equal(("An unexpected error occurred. Please try again later", "Error"), Assert.Single(viewModel.Alerts));
    }
}
