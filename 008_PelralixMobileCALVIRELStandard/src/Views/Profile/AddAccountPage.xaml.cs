/*
 * A popup that passes checkbox changes to its view model, shows or hides a loading indicator as
 * the view model's busy flag changes, and starts a fetch each time it appears.
 */
using Mopups.Animations;
using Mopups.Enums;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Profile;
using Pelralix.Mobile.CALVIREL.Standard.Views.Popups;
using Microsoft.Maui.Controls.Xaml;
using AppResources = Pelralix.Mobile.CALVIREL.Standard.AppResources;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Profile;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class AddAccountPage : AwaitablePopupPage
{
    /// <summary>
    /// Null when the binding context is not a ManageAccountViewModel, so every use is null-checked.
    /// </summary>
    private ManageAccountViewModel CurrentViewModel => BindingContext as ManageAccountViewModel;

    public AddAccountPage()
    {
        InitializeComponent();
    }
    private void CheckBox_OnCheckedChanged( object sender, CheckedChangedEventArgs e )
    {
        // The new checked state is passed as the command parameter.
        CurrentViewModel?.CheckChangedCommand?.Execute( e.Value );
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        if ( CurrentViewModel != null )
        {
            // Subscribed before the fetch runs, so busy changes raised during the fetch reach the
            // loading indicator.
            CurrentViewModel.PropertyChanged += ( sender, args ) =>
            {
                if ( args.PropertyName == nameof( CurrentViewModel.IsBusy ) )
                {
                    if ( CurrentViewModel.IsBusy ) ShowLoading();
                    else HideLoading();
                }
            };

            CurrentViewModel?.FetchCommand?.Execute( null );
        }
    }
}
