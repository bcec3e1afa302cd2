using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Profile;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Profile;

/// <summary>
/// The member's e-mail and push notification preferences, each with a switch that sends its
/// change to the server.
/// </summary>
public partial class NotificationsSettingsPage : BaseContentPage
{
    NotificationSettingsViewModel CurrentViewModel => BindingContext as NotificationSettingsViewModel;

    public NotificationsSettingsPage()
    {
        InitializeComponent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        CurrentViewModel.FetchCommand.Execute(null);
    }

    /// <summary>
    /// The binding sets the switch to the setting's state, which is no change to send; a change the
    /// server refuses puts the switch back.
    /// </summary>
    async void Switch_Toggled(object sender, ToggledEventArgs e)
    {
        if (sender is not Switch { BindingContext: NotificationSettingViewModel setting } toggle || setting.IsEnabled == e.Value)
            return;

        if (!await CurrentViewModel.ToggleSettingAsync(setting, e.Value))
            toggle.IsToggled = setting.IsEnabled;
    }
}
