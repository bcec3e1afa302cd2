/*
 * Shows a popup with either an HTML message in a web view or an image, making only the supplied
 * one visible. The page becomes its own binding context on appearing, and its button closes the
 * top popup through the shared popup navigation service.
 */
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Mvvm.Input;
using Mopups.Pages;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Popups;

public partial class MemberMessagePopup : AwaitablePopupPage
{
    public MemberMessagePopup()
    {
        InitializeComponent();
    }

    public MemberMessagePopup(string content) : this()
    {
        // The string is rendered as HTML markup, not shown as plain text.
        PopupContent.Source = new HtmlWebViewSource { Html = content };
        PopupImage.IsVisible = false;
        PopupContent.IsVisible = true;
    }

    public MemberMessagePopup(ImageSource source) : this()
    {
        PopupContent.IsVisible = false;
        PopupImage.IsVisible = true;
        PopupImage.Source = source;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Reassigned on every appearance so that XAML bindings resolve against this page's own
        // members.
        BindingContext = this; 
    }

    protected override bool OnBackButtonPressed() => false;

    async void Button_Clicked(object sender, EventArgs e)
    {
        // Pops only the topmost popup, which is expected to be this one.
        await PopupNavigationService.Instance.PopAsync();
    }
}
