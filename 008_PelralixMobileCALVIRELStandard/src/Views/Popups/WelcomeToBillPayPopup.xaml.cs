/*
 * Popup page that, each time it appears, runs its bound view model's fetch command and closes
 * itself when its button is clicked.
 */
using Mopups.Pages;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.BillPay;
using System;
using static Microsoft.Maui.ApplicationModel.Permissions;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Popups
{
    public partial class WelcomeToBillPayPopup : AwaitablePopupPage
    {
        /// <summary>
        /// Yields null when the binding context is missing or of another type, so fetching is then
        /// skipped.
        /// </summary>
        AboutBillPayViewModel CurrentViewModel => BindingContext as AboutBillPayViewModel;
        public WelcomeToBillPayPopup()
        {
            InitializeComponent();
        }

        private async void Button_Clicked(object sender, EventArgs e)
        {
            // Closes the topmost popup through the shared popup service.
            await PopupNavigationService.Instance.PopAsync();
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, so content is fetched again on each showing.
            CurrentViewModel?.FetchCommand.Execute(null);
        }
    }
}
