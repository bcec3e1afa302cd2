/*
 * Creates a map pin whose address, label and location come by data binding from a store object's
 * Address, Description and StorePosition properties.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Maps;
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;
using Plugin.Fingerprint;

namespace Pelralix.Mobile.CALVIREL.Standard.Views
{
	public partial class StoreFinderPage : BaseContentPageNoScrollView
	{
		/// <summary>
		/// Builds the map pin shown for each store.
		/// </summary>
		internal static object LoadStorePinTemplate()
		{
			var pin = new CustomPin();
			// These bindings resolve against the pin's BindingContext, so each store object must
			// expose these exact property names; a name that does not match leaves that pin
			// property unset.
			pin.SetBinding(Pin.AddressProperty, "Address");
			pin.SetBinding(Pin.LabelProperty, "Description");
			pin.SetBinding(Pin.LocationProperty, "StorePosition");
			return pin;
		}
	}
}
