/*
 * Shows a card popup: XAML is loaded, the given card is handed to the view model, its fetch
 * command runs each time the page appears, and the image button closes the top modal page.
 */
using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Cards;
using Mopups.Pages;
using System;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Popups
{
    public partial class CardActivationPopup : AwaitablePopupPage
    {
        public CardActivationPopup()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                // Rethrows after logging, so a failed XAML load still aborts construction.
                throw;
            }
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent before SetModel uses CurrentViewModel.
        /// </summary>
        public CardActivationPopup(Card model) : this()
        {
            CurrentViewModel.SetModel(model);
        }

        private async void ImageButton_OnClicked(object? sender, EventArgs e)
        {
            await Shell.Current.Navigation.PopModalAsync();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            CurrentViewModel?.FetchCommand.Execute(default);
        }
    }
}
