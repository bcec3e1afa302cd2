namespace Pelralix.Mobile.CALVIREL.Standard.Views.WebWrapper;

/// <summary>
/// A web page shown to the signed-in member; while it is the shell's page, a logout leaves it in
/// place (AppShellViewModel).
/// </summary>
public class AuthenticatedWebView : ContentPage
{
}
