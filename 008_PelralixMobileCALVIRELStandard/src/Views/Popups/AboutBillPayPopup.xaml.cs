/*
 * Fills a localized paragraph with the given term, binds the popup to itself so its markup can
 * show Paragraph, and closes through the shared popup navigation service when the button is
 * clicked.
 */
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Popups;

public partial class AboutBillPayPopup : AwaitablePopupPage
{
    private string paragraph;

    public AboutBillPayPopup(string term)
    {
        InitializeComponent();
        Paragraph = string.Format(AppResources.AboutBillPay_Para, term);
        BindingContext = this;
    }

    private async void Button_Clicked(object sender, EventArgs e)
    {
        // Pops the topmost popup off the shared service's stack.
        await PopupNavigationService.Instance.PopAsync();
    }

    public string Paragraph
    {
        get
        {
            return paragraph;
        }
        set
        {
            // Equal values return early, so no change notification is raised for them.
            if (string.Equals(paragraph, value))
            {
                return;
            }
            paragraph = value;
            OnPropertyChanged();
        }
    }
}
