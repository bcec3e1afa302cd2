using Controls.UserDialogs.Maui;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels;

public partial class BaseViewModel<T>
{
    /// <summary>
    /// Where the sign-in pages send the member back to after an account change: the host the web
    /// views recognise as the app's (WebViewHelpers).
    /// </summary>
    protected static string _multipleAccountsRedirectUrl => WebViewHelpers.MultipleAccountsRedirectUrl;

    /// <summary>
    /// A short notice that does not wait for the member.
    /// </summary>
    protected static void ShowToast(string message) => UserDialogs.Instance.ShowToast(message);
}
