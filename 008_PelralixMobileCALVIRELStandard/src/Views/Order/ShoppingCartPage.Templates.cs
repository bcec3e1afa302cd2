namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order;

/// <summary>
/// The page's item templates: a cart line, a saved-for-later line and a promotion's summary, each
/// built by its template class.
/// </summary>
public partial class ShoppingCartPage
{
	private static object CreateCartItemTemplate() => new CartItemTemplate().LoadDataTemplate();

	private static object CreateSaveForLaterTemplate() => new SaveForLaterTemplate().LoadDataTemplate();

	private static object CreatePromotionTemplate() => new PromotionSummaryTemplate().LoadDataTemplate();
}
