using System.Collections.Generic;

namespace Pelralix.Mobile.CALVIREL.Standard.Models;

/// <summary>
/// Location stores.
/// </summary>
public class LocationStores : BaseModel
{
	List<Store> _stores;

	/// <summary>
	/// Gets or sets the stores.
	/// </summary>
	/// <value>The stores.</value>
	public List<Store> Stores
	{
		get => _stores;
		set
		{
			// The comparison is by reference, so edits made inside the current list are not
			// announced.
			if (Equals(_stores, value))
				return;

			_stores = value;

			NotifyPropertyChanged(ModelsCode.Stores);
		}
	}
}
