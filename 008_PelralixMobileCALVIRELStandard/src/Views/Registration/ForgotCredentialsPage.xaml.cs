namespace Pelralix.Mobile.CALVIREL.Standard.Views.Registration;

/// <summary>
/// Help with signing in: opens the page that sends a temporary password or the one that finds the
/// e-mail address.
/// </summary>
public partial class ForgotCredentialsPage : BaseContentPage
{
    public ForgotCredentialsPage()
    {
        InitializeComponent();
    }
}
