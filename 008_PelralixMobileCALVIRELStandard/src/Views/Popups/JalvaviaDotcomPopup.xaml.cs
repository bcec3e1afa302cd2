/*
 * Shows a popup whose main button closes it and opens a stored link in the system browser; the
 * other button only closes it. Any failure, including a link that is not an absolute URI, shows a
 * generic error alert.
 */
using System.Web;
using Controls.UserDialogs.Maui;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Popups;

public partial class JalvaviaDotcomPopup : AwaitablePopupPage
{
    private readonly string _externalLink;
    public JalvaviaDotcomPopup()
	{
		InitializeComponent();
	}
	public JalvaviaDotcomPopup(string externalLink) : this()
	{
        // The link is URL-decoded once here, so escaped characters in the argument are decoded
        // before Uri parses it.
        _externalLink = HttpUtility.UrlDecode(externalLink);
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        BindingContext = this;
        LogScreenEvent();
    }

    protected override bool OnBackButtonPressed()
    {
        // Returning true marks the back press as handled.
        return true;
    }

    protected async void Button_Clicked(object sender, EventArgs e)
    {
        try
        {
            var uri = new Uri(_externalLink);
            await PopupNavigationService.Instance.PopAsync();
            await Browser.OpenAsync(uri);
        }
        catch
        {
            await UserDialogs.Instance.AlertAsync(AppResources.Generic_Error_Message, AppResources.Error, AppResources.Popup_Button_Close);
        }
    }

    protected async void Close_Button_Clicked(object sender, EventArgs e)
    {
        await PopupNavigationService.Instance.PopAsync();
    }
}
