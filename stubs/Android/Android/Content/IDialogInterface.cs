// Stand-in for the Android platform (see README): a dialog as its listeners see it.
using Android.Runtime;

namespace Android.Content;

[Register("android/content/DialogInterface", "", "Android.Content.IDialogInterfaceInvoker")]
public interface IDialogInterface : IJavaObject
{
    void Dismiss();

    void Cancel();
}

[Register("android/content/DialogInterface$OnCancelListener", "", "Android.Content.IDialogInterfaceOnCancelListenerInvoker")]
public interface IDialogInterfaceOnCancelListener : IJavaObject
{
    void OnCancel(IDialogInterface dialog);
}
