/*
 * Shows a popup page whose button, when clicked, pops the topmost popup through the shared popup
 * navigation service.
 */
using System;
using CommunityToolkit.Maui.Views;
using Mopups.Pages;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Popups;

public partial class OrderComeBackLaterPopup : AwaitablePopupPage
{

    public OrderComeBackLaterPopup()
	{
		InitializeComponent();
        // Makes XAML bindings resolve against this page's own members.
        BindingContext = this;
    }

    private async void Button_Clicked(object sender, EventArgs e)
    {
        await PopupNavigationService.Instance.PopAsync();
    }
}
