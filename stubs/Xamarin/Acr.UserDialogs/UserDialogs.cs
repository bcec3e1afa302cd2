// Stand-in for the Acr.UserDialogs package (see README): alerts and confirmations shown as Android
// alert dialogs over the current activity (the device shows them); the button the user taps
// answers them, and back cancels a confirmation.
using Android.App;
using Android.Content;
using Plugin.CurrentActivity;

namespace Acr.UserDialogs;

public interface IUserDialogs
{
    void Alert(string message, string title = null, string okText = null);

    Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null);

    Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null);
}

public static class UserDialogs
{
    public static IUserDialogs Instance { get; } = new UserDialogsImplementation();
}

sealed class UserDialogsImplementation : IUserDialogs
{
    const string DefaultOkText = "Ok";
    const string DefaultCancelText = "Cancel";

    /// <summary>
    /// Alert returns nothing here, so a caller cannot close the dialog, whereas the package's Alert
    /// returns an IDisposable that dismisses it.
    /// </summary>
    public void Alert(string message, string title = null, string okText = null) => _ = AlertAsync(message, title, okText);

    public async Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null)
        => await Show(message, title, okText ?? DefaultOkText, null, cancelToken);

    public Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null)
        => Show(message, title, okText ?? DefaultOkText, cancelText ?? DefaultCancelText, cancelToken);

    /// <summary>Shows the dialog on the main thread; true when its OK button is tapped.</summary>
    static Task<bool> Show(string message, string title, string okText, string cancelText, CancellationToken? cancelToken)
    {
        var activity = CrossCurrentActivity.Current.Activity;
        if (activity is null)
        {
            return Task.FromResult(false);
        }
        var answer = new TaskCompletionSource<bool>();
        activity.RunOnUiThread(() =>
        {
            var builder = new AlertDialog.Builder(activity)
                .SetTitle(title)
                .SetMessage(message)
                .SetPositiveButton(okText, (sender, e) => answer.TrySetResult(true));
            if (cancelText != null)
            {
                builder.SetNegativeButton(cancelText, (sender, e) => answer.TrySetResult(false));
            }
            var dialog = builder.Create();
            dialog.SetOnCancelListener(new CancelListener(answer));
            cancelToken?.Register(() => activity.RunOnUiThread(() =>
            {
                dialog.Dismiss();
                answer.TrySetResult(false);
            }));
            dialog.Show();
        });
        return answer.Task;
    }

    sealed class CancelListener(TaskCompletionSource<bool> answer) : Java.Lang.Object, IDialogInterfaceOnCancelListener
    {
        public void OnCancel(IDialogInterface dialog) => answer.TrySetResult(false);
    }
}
