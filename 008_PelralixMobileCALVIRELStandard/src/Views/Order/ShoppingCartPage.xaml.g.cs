namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order;

[global::Microsoft.Maui.Controls.Xaml.XamlFilePathAttribute("Views/Order/ShoppingCartPage.xaml")]
public partial class ShoppingCartPage : global::Pelralix.Mobile.CALVIREL.Standard.Controls.BaseContentPage
{
}
