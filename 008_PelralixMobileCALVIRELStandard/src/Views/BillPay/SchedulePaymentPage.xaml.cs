/*
 * Schedules a bill payment through the bound view model. While the page is visible it listens to
 * the view model's IsBusy to show or hide a loading indicator, and it fetches data each time it
 * appears. As the amount is typed or loses focus, it recalculates totals and rechecks whether the
 * user can continue.
 */
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.BillPay;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.BillPay
{
	public partial class SchedulePaymentPage : BaseContentPage
	{
		private readonly SchedulePaymentViewModel _currentViewModel;

		public SchedulePaymentPage(SchedulePaymentViewModel viewModel)
		{
			InitializeComponent();
			_currentViewModel = viewModel;
			BindingContext = _currentViewModel;
		}

		protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false, bool showBack = false, bool showCard = false, bool showHome = false, bool showCart = false)
		{
			// The incoming navigation and showCart values are replaced by this page's Navigation
			// and the ShowCart setting, and showCard and showHome are always passed as true.
			navigation = Navigation;
			showCart = Services.Settings.ShowCart;
			base.ConfigureNavigation(navigation, showHeadingImage, showBack, true, true, showCart);
		}

		private void CurrentViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName != nameof(_currentViewModel.IsBusy))
				return;
			bool isBusy = _currentViewModel.IsBusy;
			if (isBusy)
				ShowLoading();
			else
				HideLoading();
		}

		protected override void LogScreenEvent()
		{
			base.LogScreenEvent();
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			// Subscribing here and unsubscribing in OnDisappearing keeps a single handler attached
			// across repeated appearances.
			this._currentViewModel.PropertyChanged += CurrentViewModel_PropertyChanged;
			this._currentViewModel.FetchCommand.Execute(null);
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			this._currentViewModel.PropertyChanged -= CurrentViewModel_PropertyChanged;
		}

		async void Cancel_Clicked(object sender, EventArgs e)
		{
			await Shell.Current.Navigation.PopAsync();
		}

		void Amount_Unfocused(object sender, FocusEventArgs e)
		{
			this._currentViewModel.CheckCanContinue();
		}

		void Amount_TextChanged(object sender, TextChangedEventArgs e)
		{
			if(e != null)
			{
				// This cuts the text to two digits after the first dot. For example, "12.345" has
				// its dot at index 2, and 6 - 1 - 2 = 3 > 2, so it becomes "12.34". Setting Text
				// raises TextChanged again, and the shorter text then passes this check.
				if (e.NewTextValue?.Contains('.') == true && (e.NewTextValue.Length - 1 - e.NewTextValue.IndexOf('.')) > 2)
				{
					var newText = e.NewTextValue.Substring(0, (e.NewTextValue.IndexOf('.') + 3));
					((Entry)sender).Text = newText;
					((Entry)sender).SelectionLength = newText.Length;
				}
			}
			this._currentViewModel.UpdateTotals();
			this._currentViewModel.CheckCanContinue();
		}
	}
}
