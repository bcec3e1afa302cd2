/*
 * Shows card details, and shows or hides a loading indicator whenever the view model's IsBusy flag
 * changes. The view model's PropertyChanged event is subscribed in the constructor, re-subscribed
 * on each appearance and dropped on disappearing. Each appearance runs either a secondary login or
 * a fetch, chosen by the re-authentication flag.
 */
using System;
using System.ComponentModel;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Cards;
using Xamarin.Forms;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Cards
{
    public partial class CardDetailPage : BaseContentPage
    {
        /// <summary>
        /// Null when BindingContext is not a CardDetailViewModel, so the constructor depends on
        /// InitializeComponent having set one.
        /// </summary>
        private CardDetailViewModel CurrentViewModel => BindingContext as CardDetailViewModel;

        public CardDetailPage()
        {
            InitializeComponent();
            CurrentViewModel.PropertyChanged += CurrentViewModel_PropertyChanged;
        }

        private void CurrentViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CurrentViewModel.IsBusy))
            {
                if (CurrentViewModel.IsBusy)
                {
                    ShowLoading();
                }
                else
                {
                    HideLoading();
                }
            }
        }

        protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false,
            bool showCard = false, bool showHome = false, bool showCart = false)
        {
            showBack = false;
            // With CardCount 2 and authenticated the card button shows. With CardCount 1 it is
            // hidden.
            showCard = AppData.CardCount > 1 && AppData.IsAuthenticated;
            showHome = AppData.IsAuthenticated;
            showCart = Settings.ShowCart && AppData.IsAuthenticated;

            base.ConfigureNavigation(navigation, showHeadingImage, showBack, showCard, showHome, showCart);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Removing before adding leaves one subscription even though the constructor already
            // subscribed, so each busy change toggles loading once.
            CurrentViewModel.PropertyChanged -= CurrentViewModel_PropertyChanged;
            CurrentViewModel.PropertyChanged += CurrentViewModel_PropertyChanged;

            // After re-authentication a secondary login runs instead of a fetch.
            if (AppData.IsReAuthenticated)
            {
                CurrentViewModel.LoginSecondaryCommand.Execute(null);
            }
            else
            {
                CurrentViewModel.FetchCommand.Execute(null);
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Clearing the flag here makes the next appearance fetch instead of logging in again.
            AppData.IsReAuthenticated = false;
            CurrentViewModel.PropertyChanged -= CurrentViewModel_PropertyChanged;
        }

        protected void Entry_Completed(object sender, EventArgs args)
        {
            CurrentViewModel.CanContinueCommand.Execute(null);
        }

        /// <summary>
        /// Log screen event in the context of the current
        /// state we are in, call this on the navigated to
        /// event.
        /// </summary>
        protected override void LogScreenEvent()
        {
            base.LogScreenEvent();
        }
    }
}
