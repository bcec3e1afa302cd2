/*
 * Shows a suggested address next to the one the user entered and lets the user edit, take the
 * suggestion or keep their own entry. Each button handler shows a loading indicator, awaits every
 * subscriber of its matching async event one after another, then hides the indicator.
 */
using Pelralix.Mobile.CALVIREL.Standard.Models;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Popups;

public partial class AddressSuggestionPopup : BaseContentPage
{
	private readonly Address _suggestedAddress;

	private readonly Address _enteredAddress;

	public AddressSuggestionPopup(Address suggestedAddress, Address enteredAddress)
	{
		InitializeComponent();
		_suggestedAddress = suggestedAddress;
		_enteredAddress = enteredAddress;
	}

	/// <summary>
	/// Handlers return a Task so the page can await them in order, which a void EventHandler would
	/// not allow.
	/// </summary>
	public delegate Task ButtonClickedAsyncHandler(object sender, EventArgs e);

	public event ButtonClickedAsyncHandler EditClickedAsync;

	public event ButtonClickedAsyncHandler UseSuggestedClickedAsync;

	public event ButtonClickedAsyncHandler UseEnteredClickedAsync;

	/// <summary>
	/// Puts AddressOne, then AddressTwo, then CityStateZip on separate lines. A blank or
	/// whitespace-only AddressTwo is left out, giving two lines instead of three.
	/// </summary>
	public string Address
	{
		get
		{
			string text = _suggestedAddress.AddressOne;
			if (!string.IsNullOrWhiteSpace(_suggestedAddress.AddressTwo))
			{
				text = text + Environment.NewLine + _suggestedAddress.AddressTwo;
			}
			text = text + Environment.NewLine + _suggestedAddress.CityStateZip;
			return text;
		}
	}

	public string EnteredAddress
	{
		get
		{
			string text = _enteredAddress.AddressOne;
			if (!string.IsNullOrWhiteSpace(_enteredAddress.AddressTwo))
			{
				text = text + Environment.NewLine + _enteredAddress.AddressTwo;
			}
			text = text + Environment.NewLine + _enteredAddress.CityStateZip;
			return text;
		}
	}

	protected override void OnAppearing()
	{
		base.OnAppearing();
		// The page is its own binding context, so the XAML reads Address and EnteredAddress from
		// these properties.
		base.BindingContext = this;
	}

	protected override bool OnBackButtonPressed()
	{
		return false;
	}

	private async void EditButton_Clicked(object sender, EventArgs e)
	{
		ShowLoading();
		if (EditClickedAsync != null)
		{
			// Invoking the event directly would await only the last handler's Task, so each
			// subscriber is called and awaited in turn.
			foreach (ButtonClickedAsyncHandler handler in EditClickedAsync.GetInvocationList())
			{
				await handler(sender, e);
			}
		}
		HideLoading();
	}

	private async void UseSuggestedButton_Clicked(object sender, EventArgs e)
	{
		ShowLoading();
		if (UseSuggestedClickedAsync != null)
		{
			foreach (ButtonClickedAsyncHandler handler in UseSuggestedClickedAsync.GetInvocationList())
			{
				await handler(sender, e);
			}
		}
		HideLoading();
	}

	private async void UseEnteredButton_Clicked(object sender, EventArgs e)
	{
		ShowLoading();
		if (UseEnteredClickedAsync != null)
		{
			foreach (ButtonClickedAsyncHandler handler in UseEnteredClickedAsync.GetInvocationList())
			{
				await handler(sender, e);
			}
		}
		HideLoading();
	}
}
