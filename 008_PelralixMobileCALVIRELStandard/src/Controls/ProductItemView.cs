/*
 * Stacks one product's image and five labels vertically. Each child's property is bound to a
 * bindable property on the view itself, so setting or binding Name, Brand and the rest updates the
 * matching child. Every link is a Binding whose source is this view, made once in the constructor.
 * None of the seven properties uses a callback.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Controls;

/// <summary>
/// A product's tile in the product list: its picture, brand, name, department (when shown), the
/// promotion it counts for and its availability.
/// </summary>
public class ProductItemView : ContentView
{
    /// <summary>
    /// None of these has a propertyChanged callback. The children learn of changes only through the
    /// bindings made in the constructor.
    /// </summary>
    public static readonly BindableProperty NameProperty = BindableProperty.Create(nameof(Name), typeof(string), typeof(ProductItemView));
    public static readonly BindableProperty BrandProperty = BindableProperty.Create(nameof(Brand), typeof(string), typeof(ProductItemView));
    public static readonly BindableProperty DepartmentNameProperty = BindableProperty.Create(nameof(DepartmentName), typeof(string), typeof(ProductItemView));
    /// <summary>
    /// A bool that defaults to false, so the department label stays hidden unless this is set to
    /// true.
    /// </summary>
    public static readonly BindableProperty DepartmentNameIsVisibleProperty = BindableProperty.Create(nameof(DepartmentNameIsVisible), typeof(bool), typeof(ProductItemView));
    public static readonly BindableProperty ProductImageSourceProperty = BindableProperty.Create(nameof(ProductImageSource), typeof(ImageSource), typeof(ProductItemView));
    public static readonly BindableProperty PromotionDetailProperty = BindableProperty.Create(nameof(PromotionDetail), typeof(string), typeof(ProductItemView));
    public static readonly BindableProperty DisplayStatusProperty = BindableProperty.Create(nameof(DisplayStatus), typeof(string), typeof(ProductItemView));

    public string Name { get => (string)GetValue(NameProperty); set => SetValue(NameProperty, value); }
    public string Brand { get => (string)GetValue(BrandProperty); set => SetValue(BrandProperty, value); }
    public string DepartmentName { get => (string)GetValue(DepartmentNameProperty); set => SetValue(DepartmentNameProperty, value); }
    public bool DepartmentNameIsVisible { get => (bool)GetValue(DepartmentNameIsVisibleProperty); set => SetValue(DepartmentNameIsVisibleProperty, value); }
    public ImageSource ProductImageSource { get => (ImageSource)GetValue(ProductImageSourceProperty); set => SetValue(ProductImageSourceProperty, value); }
    public string PromotionDetail { get => (string)GetValue(PromotionDetailProperty); set => SetValue(PromotionDetailProperty, value); }
    public string DisplayStatus { get => (string)GetValue(DisplayStatusProperty); set => SetValue(DisplayStatusProperty, value); }

    public ProductItemView()
    {
        // The department label needs two bindings, its text and its visibility, so it is held in a
        // variable before the stack is built.
        var department = Bound(new Label(), Label.TextProperty, nameof(DepartmentName));
        Bound(department, IsVisibleProperty, nameof(DepartmentNameIsVisible));
        Content = new VerticalStackLayout
        {
            Children =
            {
                Bound(new Image { Aspect = Aspect.AspectFit, HeightRequest = 120 }, Image.SourceProperty, nameof(ProductImageSource)),
                department,
                Bound(new Label { FontAttributes = FontAttributes.Bold }, Label.TextProperty, nameof(Brand)),
                Bound(new Label { MaxLines = 3, LineBreakMode = LineBreakMode.TailTruncation }, Label.TextProperty, nameof(Name)),
                Bound(new Label(), Label.TextProperty, nameof(PromotionDetail)),
                Bound(new Label(), Label.TextProperty, nameof(DisplayStatus)),
            }
        };
    }

    /// <summary>
    /// Binds the property of a part of the tile to the tile's own property.
    /// </summary>
    T Bound<T>(T view, BindableProperty property, string path) where T : BindableObject
    {
        // The source is this view, not its BindingContext, so the child follows the tile's own
        // property whatever context it inherits. Returning the view lets each call sit inside the
        // Children initializer.
        view.SetBinding(property, new Binding(path, source: this));
        return view;
    }
}
