/*
 * Builds, in code, the view tree for one alternate product: a fixed-width stack of an image and
 * labels, each bound by path to a property of the item that becomes its binding context. Two
 * labels share the Price binding, and converters applied to BannerId decide which of them is
 * visible.
 */
using Pelralix.Mobile.CALVIREL.Standard.Converters;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order;

/// <summary>
/// An alternate product's tile (the tile of ProductDetailsPage.xaml): its picture, name, item id
/// and price, plus tax for every banner but FLB.
/// </summary>
public partial class ProductDetailsPage
{
    /// <summary>
    /// Every call builds fresh controls, so tiles never share views, and the object return type
    /// fits the Func&lt;object&gt; shape a DataTemplate accepts.
    /// </summary>
    private static object LoadAlternateProductTemplate()
    {
        var image = new Image { Aspect = Aspect.AspectFit };
        image.SetBinding(Image.SourceProperty, "ImageUrl");
        var name = new Label { MaxLines = 2, LineBreakMode = LineBreakMode.TailTruncation };
        name.SetBinding(Label.TextProperty, "Name");
        var itemId = new Label { FontSize = 12 };
        itemId.SetBinding(Label.TextProperty, new Binding("OnlineItemId", stringFormat: "Item ID:{0}"));
        var priceWithTax = new Label { FontSize = 12 };
        // The resource text is read once, when this binding is created, and becomes part of the
        // format string.
        priceWithTax.SetBinding(Label.TextProperty, new Binding("Price", stringFormat: "{0:C}  " + AppResources.Plus_Tax));
        priceWithTax.SetBinding(VisualElement.IsVisibleProperty, new Binding("BannerId", converter: new NonFLBDataVisibilityConverter()));
        var price = new Label { FontSize = 12 };
        price.SetBinding(Label.TextProperty, new Binding("Price", stringFormat: "{0:C}"));
        price.SetBinding(VisualElement.IsVisibleProperty, new Binding("BannerId", converter: new FLBDataVisibilityConverter()));
        return new StackLayout { Margin = new Thickness(0, 10, 10, 10), WidthRequest = 100, Children = { image, name, itemId, priceWithTax, price } };
    }
}
