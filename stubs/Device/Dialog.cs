// Stand-in for the Android device (see README): an alert, action sheet or prompt that the app
// shows over its page. MAUI hands them to the keyed services the device registers; the device
// shows them as text, and the user's next tap (or back, which cancels) answers them.
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Extensions.DependencyInjection;

namespace Device;

sealed class Dialog
{
    public string Title;
    public string Message;
    public List<string> Buttons = new List<string>();
    public bool HasEntry;
    /// <summary>The page of the browser's tab, when the dialog is one.</summary>
    public WebPage Web;
    public string Text;
    public Action<int> Answer;
    public bool Answered;

    /// <summary>Shows a dialog of the device's own (a permission request, an app opened over this
    /// one) over the app.</summary>
    public static Action<Dialog> Show { get; private set; }

    /// <summary>Answers with the chosen button, or -1 when the dialog is cancelled.</summary>
    public void Choose(int button)
    {
        Answered = true;
        Answer(button);
    }

    /// <summary>Registers the device's dialogs under the keys MAUI looks them up by; current gets
    /// the dialog on screen, until it is answered.</summary>
    public static void Register(IServiceCollection services, Action<Dialog> show)
    {
        Show = show;
        services.AddKeyedSingleton<Func<Page, AlertArguments, Task<bool>>>("Microsoft.Maui.Controls.DisplayAlert", (page, arguments) =>
        {
            var result = new TaskCompletionSource<bool>();
            var buttons = new[] { arguments.Accept, arguments.Cancel }.Where(b => b != null).ToList();
            show(new Dialog
            {
                Title = arguments.Title,
                Message = arguments.Message,
                Buttons = buttons,
                Answer = chosen => result.TrySetResult(chosen == 0 && arguments.Accept != null),
            });
            return result.Task;
        });
        services.AddKeyedSingleton<Func<Page, ActionSheetArguments, Task<string>>>("Microsoft.Maui.Controls.DisplayActionSheet", (page, arguments) =>
        {
            var result = new TaskCompletionSource<string>();
            var buttons = new[] { arguments.Destruction }.Concat(arguments.Buttons ?? []).Append(arguments.Cancel).Where(b => b != null).ToList();
            show(new Dialog
            {
                Title = arguments.Title,
                Buttons = buttons,
                Answer = chosen => result.TrySetResult(chosen >= 0 ? buttons[chosen] : arguments.Cancel),
            });
            return result.Task;
        });
        services.AddKeyedSingleton<Func<Page, PromptArguments, Task<string>>>("Microsoft.Maui.Controls.DisplayPrompt", (page, arguments) =>
        {
            var result = new TaskCompletionSource<string>();
            var dialog = new Dialog
            {
                Title = arguments.Title,
                Message = arguments.Message,
                Buttons = { arguments.Accept, arguments.Cancel },
                HasEntry = true,
                Text = arguments.InitialValue,
            };
            dialog.Answer = chosen => result.TrySetResult(chosen == 0 ? dialog.Text ?? "" : null);
            show(dialog);
            return result.Task;
        });
    }
}
