/*
 * Builds the item template for the product list. Each item is a grid that wraps a product view
 * whose properties bind to fields of the item's binding context. A tap on the grid runs a command
 * taken from an ancestor list view model and passes the tapped item to it.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order;

public partial class ProductListPage : BaseContentPageNoScrollView
{
	private static DataTemplate CreateProductItemTemplate()
	{
		// The factory runs for each item view created, so every item gets its own grid, gesture
		// and bindings.
		return new DataTemplate(() =>
		{
			var grid = new Grid
			{
				HorizontalOptions = LayoutOptions.Fill,
				VerticalOptions = LayoutOptions.Fill
			};

			var tapGesture = new TapGestureRecognizer();
			// The item's own binding context is the product, so the command is looked up on the
			// nearest ancestor whose binding context is a ProductListViewModel.
			tapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
				new Binding("ItemDetailsCommand",
					source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ProductListViewModel))));
			// The "." path binds the whole item, so the command receives the tapped product object
			// itself.
			tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
			grid.GestureRecognizers.Add(tapGesture);

			var productItem = new ProductItemView
			{
				HeightRequest = 300d
			};
			productItem.SetBinding(ProductItemView.NameProperty, new Binding("Name"));
			productItem.SetBinding(ProductItemView.BrandProperty, new Binding("Brand"));
			productItem.SetBinding(ProductItemView.DepartmentNameProperty, new Binding("DepartmentName"));
			productItem.SetBinding(ProductItemView.DepartmentNameIsVisibleProperty, new Binding("ShowDepartmentName"));
			productItem.SetBinding(ProductItemView.ProductImageSourceProperty, new Binding("ImageUrl"));
			productItem.SetBinding(ProductItemView.PromotionDetailProperty, new Binding("PromotionName"));
			productItem.SetBinding(ProductItemView.DisplayStatusProperty, new Binding("DisplayStatus"));

			grid.Children.Add(productItem);
			return grid;
		});
	}
}
