/*
 * Displays the push-notification prompt as an awaitable popup page, clearing the setting that
 * triggers it as soon as the page appears.
 */
using CommunityToolkit.Maui.Core;
using Pelralix.Mobile.CALVIREL.Standard.Views.Popups;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Profile;
public partial class EnablePushNotificationsPage : AwaitablePopupPage
{
    public EnablePushNotificationsPage()
    {
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        // Runs on every appearance, before any user choice, so even closing the page counts as
        // having prompted.
        Services.Settings.ShowPushNotification = false; //Stop prompting for push notifications

        LogScreenEvent();
    }
}
