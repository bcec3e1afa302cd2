/*
 * Picks a display template for each cart list entry by looking the item up in the shared shopping
 * cart's product and saved-for-later lists.
 */
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order;

public class CartTemplateSelector : DataTemplateSelector
{
	public DataTemplate CartItemTemplate { get; set; }
	public DataTemplate SaveForLaterTemplate { get; set; }
	public DataTemplate CartTotalTemplate { get; set; }

	protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
	{
		var orderProduct = item as OrderProduct;
		// The cart list is checked first, so a product found in both lists gets the cart template.
		// An item in neither list, or a list that is null, falls through to the total template.
		if (AppData.ShoppingCart.CartProducts?.Contains(orderProduct) == true)
			return CartItemTemplate;
		else if (AppData.ShoppingCart.SavedProducts?.Contains(orderProduct) == true)
			return SaveForLaterTemplate;
		else
			return CartTotalTemplate;
	}
}
