/*
 * Code-behind for a page that lets the user pick a card from a list. Each time the page appears it
 * creates a view model if none exists, binds it, hooks busy-state and list-selection handlers, and
 * runs the fetch command. On disappearing it clears the selection, unhooks both handlers and drops
 * the view model, so the next appearance starts fresh. Busy changes show or hide the loading
 * indicator, and a tapped card is passed to the view model by its Id.
 */
using CommunityToolkit.Mvvm.Messaging;
using Pelralix.Mobile.CALVIREL.Standard.Events;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Profile;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Profile;

public partial class RequestReplacementCardPage : BaseContentPage
{
	private RequestReplacementCardViewModel _currentViewModel = null!;

	public RequestReplacementCardPage()
	{
		InitializeComponent();
	}

	protected override void OnAppearing()
	{
		base.OnAppearing();

		_currentViewModel ??= new RequestReplacementCardViewModel();
		BindingContext = _currentViewModel;

		// Unsubscribing first keeps each handler from being attached twice if OnAppearing runs
		// again without OnDisappearing in between; removing a handler that was never added does
		// nothing.
		_currentViewModel.PropertyChanged -= CurrentViewModel_PropertyChanged!;
		CardCollectionView.SelectionChanged -= SelectableItemsView_OnSelectionChanged!;

		_currentViewModel.PropertyChanged += CurrentViewModel_PropertyChanged!;
		CardCollectionView.SelectionChanged += SelectableItemsView_OnSelectionChanged!;
		_currentViewModel.FetchCommand.Execute(null);
	}

	protected override void OnDisappearing()
	{
		base.OnDisappearing();

		if (_currentViewModel != null)
		{
			_currentViewModel.CardSelected = false;
			_currentViewModel.PropertyChanged -= CurrentViewModel_PropertyChanged!;
			CardCollectionView.SelectionChanged -= SelectableItemsView_OnSelectionChanged!;
			_currentViewModel.SelectedCard = null;
		}

		// Because the field is nulled here, the ??= in OnAppearing builds a new view model on
		// return, and FetchCommand reloads its data.
		_currentViewModel = null!;
		BindingContext = null;
	}

	protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false,
		bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
	{
		// The incoming arguments are overwritten, so this page always hides the card icon, shows
		// home, and shows the cart per Settings.ShowCart.
		navigation = Navigation;
		showCard = false;
		showHome = true;
		showCart = Settings.ShowCart;

		base.ConfigureNavigation(navigation, showHeadingImage, showBack, showCard, showHome, showCart);
	}

	private void CurrentViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
	{
		if (e.PropertyName == nameof(RequestReplacementCardViewModel.IsBusy))
		{
			if (_currentViewModel?.IsBusy ?? false)
			{
				ShowLoading();
			}
			else
			{
				HideLoading();
			}
		}
	}

	protected override void LogScreenEvent()
	{
		base.LogScreenEvent();
	}

	private void SelectableItemsView_OnSelectionChanged(object sender,
		Microsoft.Maui.Controls.SelectionChangedEventArgs e)
	{
		// Only the first selected item is used, and only when it is a Card; any other selection is
		// ignored.
		if (e?.CurrentSelection.FirstOrDefault() is Card selectedCard)
		{
			_currentViewModel?.SelectCard(selectedCard.Id);

			// clear selection so item can be deleted/selected again
			Dispatcher.Dispatch(() =>
			{
				if (sender is CollectionView collectionView)
				{
					collectionView.SelectedItem = null;
				}
			});
		}
	}
}
