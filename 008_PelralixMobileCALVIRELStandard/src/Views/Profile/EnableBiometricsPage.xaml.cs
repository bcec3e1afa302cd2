/*
 * Shows a popup page bound to a view model it creates itself; each time the page appears, it
 * switches off the biometrics enrollment prompt setting and logs a screen event.
 */
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Profile;
using Pelralix.Mobile.CALVIREL.Standard.Views.Popups;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Profile
{
    public partial class EnableBiometricsPage : AwaitablePopupPage
    {
        private readonly EnableBiometricsViewModel CurrentViewModel;

        public EnableBiometricsPage()
        {
            InitializeComponent();

            CurrentViewModel = new EnableBiometricsViewModel();
            BindingContext = CurrentViewModel;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The setting is cleared on every appearance, not just the first, so it reads false
            // from the moment this page has been shown.
            Settings.ShowPromptAboutEnrollingInBiometrics = false;

            LogScreenEvent();
        }
    }
}
