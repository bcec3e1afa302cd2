/*
 * Each static method returns a new Binding whose path comes from nameof on an OrderProduct
 * property, so renaming that property without updating these paths fails to compile.
 */
using Microsoft.Maui.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order
{
	public partial class ShoppingCartPage : BaseContentPage
	{
		// Bindings used by the cart item templates; each binds to an OrderProduct.
		private static Binding ErrorMessageBinding() => new Binding(nameof(OrderProduct.ErrorMessage));

		/// <summary>
		/// Explicit OneWay keeps the target from ever writing back to HasErrorMessage, whereas
		/// bindings here without a mode use the target property's default mode.
		/// </summary>
		private static Binding HasErrorMessageBinding() => new Binding(nameof(OrderProduct.HasErrorMessage), BindingMode.OneWay);

		private static Binding ImageUrlBinding() => new Binding(nameof(OrderProduct.ImageUrl));

		private static Binding QuantityBinding() => new Binding(nameof(OrderProduct.Quantity));

		private static Binding NameBinding() => new Binding(nameof(OrderProduct.Name));

		private static Binding OnlineItemIdBinding() => new Binding(nameof(OrderProduct.OnlineItemId));

		private static Binding BannerIdBinding() => new Binding(nameof(OrderProduct.BannerId));

		private static Binding PriceBinding() => new Binding(nameof(OrderProduct.Price));

		private static Binding PromotionNameBinding() => new Binding(nameof(OrderProduct.PromotionName));

		/// <summary>
		/// Path "." binds to the item object itself rather than to one of its properties.
		/// </summary>
		private static Binding ProductBinding() => new Binding(".", BindingMode.OneWay);

		private static Binding IsAvailableBinding() => new Binding(nameof(OrderProduct.IsAvailable), BindingMode.OneWay);
	}
}
