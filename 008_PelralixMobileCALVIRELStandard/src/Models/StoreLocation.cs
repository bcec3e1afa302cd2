/*
 * Pairs a get-only address and description, set once by the three-argument constructor, with a
 * position that notifies when replaced.
 */
using Microsoft.Maui.Devices.Sensors;

namespace Pelralix.Mobile.CALVIREL.Standard.Models;

public class StoreLocation: BaseModel
{
	public StoreLocation(string address, string description, Location storePosition): this()
	{
		Address = address;
		Description = description;
		StorePosition = storePosition;
	}
	/// <summary>
	/// Here Address and Description stay null permanently.
	/// </summary>
	public StoreLocation()
	{
	}

	Location _storePosition;

	public string Address { get; }
	public string Description { get; }
	public Location StorePosition
	{
		get => _storePosition;
		set
		{
			if (_storePosition == value)
				return;

			_storePosition = value;

			NotifyPropertyChanged(ModelsCode.StorePosition);
		}
	}
}
