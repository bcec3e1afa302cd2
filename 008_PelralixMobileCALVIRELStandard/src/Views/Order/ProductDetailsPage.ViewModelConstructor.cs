/*
 * Builds the product details page around an injected view model and starts its data load.
 */
using Pelralix.Mobile.CALVIREL.Standard.Models;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order;

public partial class ProductDetailsPage : BaseContentPage
{
	public ProductDetailsPage(ProductDetailsViewModel vm)
	{
		InitializeComponent();
		_productItem = new ProductItemArgs();
		BindingContext = vm;
		CurrentViewModel = vm;
		// Called last, once the page is bound to this view model.
		vm.LoadData();
	}
}
