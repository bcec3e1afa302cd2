/*
 * Backs the bill-pay address entry page, bound to an AddAddressViewModel that holds the field
 * values and their validation. While the page is visible, it shows or hides loading as IsBusy
 * changes, and it runs FetchCommand when IsConnected turns true. When a field loses focus, or the
 * zip text changes, the field is revalidated, its error flag is set and the whole form is
 * rechecked. Add asks the view model to add the address and raises AddAddressClicked only on
 * success, after which callers can read Address.
 */
using Pelralix.Mobile.CALVIREL.Standard.Helpers;
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.Models.Payments;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.BillPay;
using Address = Pelralix.Mobile.CALVIREL.Standard.Models.Payments.Address;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.BillPay;

public partial class AddAddressPage : BaseContentPage
{
	
	private readonly AddAddressViewModel _currentViewModel;

	private EventHandler _addAddressClicked;

	public EventHandler AddAddressClicked
	{
		get => _addAddressClicked;
		set
		{
			// Assigning the same handler again returns early, so no property-change notification
			// is raised.
			if (Equals(_addAddressClicked, value))
				return;

			_addAddressClicked = value;
			OnPropertyChanged();
		}
	}

	/// <summary>
	///     Creates the Add Address Page.
	/// </summary>
	/// <param name="viewModel">
	///     The view model backing the page.
	/// </param>
	public AddAddressPage(AddAddressViewModel viewModel)
	{
		_currentViewModel = viewModel;
		InitializeComponent();

		BindingContext = _currentViewModel;

		_currentViewModel.Navigation = Navigation;
	}

	#region Lifecycle Events

	/// <summary>
	///     Called when the view is displayed. Starts listening to the view model's
	///     property changes.
	/// </summary>
	protected override void OnAppearing()
	{
		base.OnAppearing();
		// Subscribed here and removed in OnDisappearing, so a hidden page ignores busy and
		// connection changes.
		_currentViewModel.PropertyChanged += CurrentViewModel_PropertyChanged;
	}

	private void CurrentViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
	{
		// Property names are matched as literal strings, so renaming the view model properties
		// stops these branches from running.
		if (e.PropertyName == "IsBusy")
		{
			if (_currentViewModel.IsBusy)
			{
				ShowLoading();
			}

			if (!_currentViewModel.IsBusy)
			{
				HideLoading();
			}
		}

		if (e.PropertyName == "IsConnected")
		{
			if (_currentViewModel.IsConnected)
			{
				// Only a change to connected triggers a fetch; becoming disconnected does nothing.
				_currentViewModel.FetchCommand.Execute(null);
			}
		}
	}

	/// <summary>
	///     Stops listening to the view model's property changes.
	/// </summary>
	protected override void OnDisappearing()
	{
		base.OnDisappearing();
		_currentViewModel.PropertyChanged -= CurrentViewModel_PropertyChanged;
	}

	#endregion

	#region Overrides

	protected override void ConfigureNavigation(INavigation navigation, bool showHeadingImage = false,
		bool showBack = false, bool showCard = false, bool showHome = false,
		bool showCart = false)
	{
		// The caller's navigation and card, home and cart flags are replaced, so the base always
		// gets the page's own Navigation with those three false, while the heading image and back
		// flags pass through.
		navigation = Navigation;
		showCard = false;
		showHome = false;
		showCart = false;
		base.ConfigureNavigation(navigation, showHeadingImage, showBack, showCard, showHome, showCart);
	}

	protected override void LogScreenEvent()
	{
		base.LogScreenEvent();
	}

	#endregion

	#region Event Handlers

	private void AddAddressButton_Clicked(object sender, EventArgs e)
	{
		// When AddAddress returns false, the event is not raised.
		if (_currentViewModel.AddAddress())
		{
			AddAddressClicked?.Invoke(sender, e);
		}
	}

	/// <summary>
	/// Reads the view model's Model on each access.
	/// </summary>
	public Address Address => _currentViewModel.Model;
    #endregion

    private void AddressOne_Unfocused(object sender, FocusEventArgs e)
    {
	    // The error flag is the inverse of the field's validation, and CheckCanContinue then
	    // re-evaluates the form as a whole.
	    _currentViewModel.ShowAddressOneErrorMessage = !_currentViewModel.AddressOne.Validate();
	    _currentViewModel.CheckCanContinue();
    }

    private void City_Unfocused(object sender, FocusEventArgs e)
    {
	    _currentViewModel.ShowCityErrorMessage = !_currentViewModel.City.Validate();
	    _currentViewModel.CheckCanContinue();
    }

    private void ZipCode_Unfocused(object sender, FocusEventArgs e)
    {
	    _currentViewModel.ShowZipCodeErrorMessage = !_currentViewModel.ZipCode.Validate();
	    _currentViewModel.CheckCanContinue();
    }

    private void InputView_OnTextChanged(object sender, TextChangedEventArgs e)
    {
	    // Allow removing errors as user is typing
		_currentViewModel.ShowZipCodeErrorMessage = !_currentViewModel.ZipCode.Validate();
		// This handler always revalidates the zip code, whichever entry raised it.
		_currentViewModel.CheckCanContinue();
    }
}
