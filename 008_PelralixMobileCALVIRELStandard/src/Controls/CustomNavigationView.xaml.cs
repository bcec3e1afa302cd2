namespace Pelralix.Mobile.CALVIREL.Standard.Controls;

public partial class CustomNavigationView : Views.BaseContentView
{
	/// <summary>
	/// The navigation bar of a page: back, the header image, and the card, home and cart buttons,
	/// each shown as the page configures its CustomNavViewModel (set as BindingContext in XAML).
	/// </summary>
	public CustomNavigationView()
	{
		InitializeComponent();
	}
}
