// Stand-in for the Android platform (see README): AndroidX's native alert dialog. The app builds one
// only from Java's uncaught-exception handler, which no Java reaches here; shown, it is the dialog
// of the activity it was built for.
using Android.Content;
using Android.Runtime;

namespace AndroidX.AppCompat.App;

[Register("androidx/appcompat/app/AlertDialog", DoNotGenerateAcw = true)]
public class AlertDialog : Java.Lang.Object
{
    AlertDialog(string title, string message, string positiveButton, EventHandler<DialogClickEventArgs> positiveHandler, bool cancelable)
    {
        Title = title;
        Message = message;
        PositiveButton = positiveButton;
        PositiveHandler = positiveHandler;
        Cancelable = cancelable;
    }

    public string Title { get; }

    public string Message { get; }

    public string PositiveButton { get; }

    public EventHandler<DialogClickEventArgs> PositiveHandler { get; }

    public bool Cancelable { get; }

    public bool IsShowing { get; private set; }

    /// <summary>
    /// Only marks the dialog as showing: nothing is drawn and nothing here calls the positive
    /// handler, whereas Android puts the dialog on screen for the user to answer.
    /// </summary>
    public virtual void Show() => IsShowing = true;

    [Register("androidx/appcompat/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
    public class Builder : Java.Lang.Object
    {
        string title;
        string message;
        string positiveButton;
        EventHandler<DialogClickEventArgs> positiveHandler;
        bool cancelable = true;

        public Builder(Context context)
        {
        }

        public virtual Builder SetTitle(string title)
        {
            this.title = title;
            return this;
        }

        public virtual Builder SetMessage(string message)
        {
            this.message = message;
            return this;
        }

        public virtual Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
        {
            positiveButton = text;
            positiveHandler = handler;
            return this;
        }

        public virtual Builder SetCancelable(bool cancelable)
        {
            this.cancelable = cancelable;
            return this;
        }

        public virtual AlertDialog Create() => new AlertDialog(title, message, positiveButton, positiveHandler, cancelable);
    }
}
