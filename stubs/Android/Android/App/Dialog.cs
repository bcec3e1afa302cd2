// Stand-in for the Android platform (see README): a dialog over an activity, and the alert dialog
// with its title, message and up to three buttons. A shown dialog is listed in Showing until it is
// dismissed; the host shows it, and a tap on one of its buttons runs the button's handler and
// dismisses it, as on Android.
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App;

[Register("android/app/Dialog", DoNotGenerateAcw = true)]
public class Dialog : Java.Lang.Object, IDialogInterface
{
    static readonly List<Dialog> showing = new List<Dialog>();

    bool created;
    View contentView;
    IDialogInterfaceOnCancelListener cancelListener;

    public Dialog(Context context)
    {
        Context = context;
    }

    /// <summary>The dialogs on screen, the last shown last.</summary>
    public static IReadOnlyList<Dialog> Showing
    {
        get
        {
            lock (showing)
            {
                return showing.ToList();
            }
        }
    }

    public Context Context { get; }

    public virtual Window Window { get; } = new Window();

    public View ContentView => contentView;

    public bool IsShowing { get; private set; }

    public bool Cancelable { get; private set; } = true;

    public bool CanceledOnTouchOutside { get; private set; } = true;

    protected virtual void OnCreate(Bundle savedInstanceState)
    {
    }

    public virtual void SetContentView(int layoutResID) => SetContentView(LayoutInflater.From(Context).Inflate(layoutResID, null));

    public virtual void SetContentView(View view) => contentView = view;

    public T FindViewById<T>(int id)
        where T : View
        => contentView?.FindViewById<T>(id);

    public virtual void SetCancelable(bool flag) => Cancelable = flag;

    public virtual void SetCanceledOnTouchOutside(bool cancel) => CanceledOnTouchOutside = cancel;

    public virtual void SetOnCancelListener(IDialogInterfaceOnCancelListener listener) => cancelListener = listener;

    /// <summary>Raised when the dialog is cancelled, as its cancel listener is told.</summary>
    public event EventHandler CancelEvent;

    public virtual void Show()
    {
        if (!created)
        {
            created = true;
            OnCreate(null);
        }
        IsShowing = true;
        lock (showing)
        {
            showing.Remove(this);
            showing.Add(this);
        }
    }

    public virtual void Dismiss()
    {
        IsShowing = false;
        lock (showing)
        {
            showing.Remove(this);
        }
    }

    /// <summary>Back, or a tap outside it: a cancelable dialog is cancelled and dismissed.</summary>
    public virtual void Cancel()
    {
        if (!Cancelable)
        {
            return;
        }
        cancelListener?.OnCancel(this);
        CancelEvent?.Invoke(this, EventArgs.Empty);
        Dismiss();
    }

    public virtual void Hide() => IsShowing = false;
}

[Register("android/app/AlertDialog", DoNotGenerateAcw = true)]
public class AlertDialog : Dialog
{
    readonly Dictionary<DialogButtonType, (string text, EventHandler<DialogClickEventArgs> handler)> buttons = new Dictionary<DialogButtonType, (string, EventHandler<DialogClickEventArgs>)>();

    protected AlertDialog(Context context)
        : base(context)
    {
    }

    public string Title { get; private set; }

    public string Message { get; private set; }

    public virtual void SetTitle(string title) => Title = title;

    public virtual void SetMessage(string message) => Message = message;

    /// <summary>The dialog's button of that kind: its text, or null when it has none.</summary>
    public string GetButtonText(DialogButtonType whichButton) => buttons.TryGetValue(whichButton, out var button) ? button.text : null;

    public void SetButton(DialogButtonType whichButton, string text, EventHandler<DialogClickEventArgs> handler) => buttons[whichButton] = (text, handler);

    public void SetButton(string text, EventHandler<DialogClickEventArgs> handler) => SetButton(DialogButtonType.Positive, text, handler);

    /// <summary>A tap on the button: its handler runs and the dialog is dismissed.</summary>
    public void ClickButton(DialogButtonType whichButton)
    {
        if (buttons.TryGetValue(whichButton, out var button))
        {
            button.handler?.Invoke(this, new DialogClickEventArgs((int)whichButton));
        }
        Dismiss();
    }

    [Register("android/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
    public class Builder : Java.Lang.Object
    {
        readonly AlertDialog dialog;

        public Builder(Context context)
        {
            dialog = new AlertDialog(context);
        }

        public virtual Builder SetTitle(string title)
        {
            dialog.SetTitle(title);
            return this;
        }

        public virtual Builder SetMessage(string message)
        {
            dialog.SetMessage(message);
            return this;
        }

        public virtual Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
        {
            dialog.SetButton(DialogButtonType.Positive, text, handler);
            return this;
        }

        public virtual Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
        {
            dialog.SetButton(DialogButtonType.Negative, text, handler);
            return this;
        }

        public virtual Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler)
        {
            dialog.SetButton(DialogButtonType.Neutral, text, handler);
            return this;
        }

        public virtual Builder SetCancelable(bool cancelable)
        {
            dialog.SetCancelable(cancelable);
            return this;
        }

        /// <summary>The message and buttons by the app's string resources.</summary>
        public virtual Builder SetMessage(int messageId) => SetMessage(dialog.Context.GetString(messageId));

        public virtual Builder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetPositiveButton(dialog.Context.GetString(textId), handler);

        public virtual Builder SetNegativeButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetNegativeButton(dialog.Context.GetString(textId), handler);

        public virtual Builder SetView(View view)
        {
            dialog.SetContentView(view);
            return this;
        }

        public virtual AlertDialog Create() => dialog;

        public virtual AlertDialog Show()
        {
            dialog.Show();
            return dialog;
        }
    }
}

public enum DialogButtonType
{
    Positive = -1,
    Negative = -2,
    Neutral = -3,
}
