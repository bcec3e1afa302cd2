/*
 * Defines four bindable color properties on the product list page and builds the data template
 * that draws each department group as a pill with an icon and a bold name. Each pill's binding
 * context is a DepartmentGroup item, and the template binds to its GroupImageUrl, GroupName and
 * IsSelected values. DataTriggers on IsSelected switch the pill to the CalvirelBlue background
 * with white icon and text. When IsSelected is false again, those trigger setters are removed and
 * the default look returns.
 */
using System.ComponentModel;
using CommunityToolkit.Maui.Behaviors;
using Microsoft.Maui.Graphics.Converters;
using Pelralix.Mobile.CALVIREL.Standard.Converters;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order;

/// <summary>
/// A page that displays a list of order products.
/// </summary>
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ProductListPage : BaseContentPageNoScrollView
{
	/// <summary>
	/// Exposed as a bindable property so XAML, styles or bindings can override it. The default is
	/// the same value HoverColor uses.
	/// </summary>
	[TypeConverter(typeof(ColorTypeConverter))]
	public static readonly BindableProperty PhysicalTouchColorProperty = BindableProperty.Create(
		nameof(PhysicalTouchColor),
		typeof(Color),
		typeof(ProductListPage),
		Color.FromRgba("#a62630")
	);

	[TypeConverter(typeof(ColorTypeConverter))]
	public static readonly BindableProperty HoverColorProperty = BindableProperty.Create(
		nameof(HoverColor),
		typeof(Color),
		typeof(ProductListPage),
		Color.FromRgba("#a62630")
	);

	/// <summary>
	/// Defaults to transparent rather than a solid color.
	/// </summary>
	[TypeConverter(typeof(ColorTypeConverter))]
	public static readonly BindableProperty NormalColorProperty = BindableProperty.Create(
		nameof(NormalColor),
		typeof(Color),
		typeof(ProductListPage),
		Colors.Transparent
	);

	[TypeConverter(typeof(ColorTypeConverter))]
	public static readonly BindableProperty SelectedTextColorProperty = BindableProperty.Create(
		nameof(SelectedTextColor),
		typeof(Color),
		typeof(ProductListPage),
		Colors.White
	);

	/// <summary>
	/// The wrapper goes through GetValue and SetValue, so bindings and styles use the bindable
	/// property store. The getter's cast expects the stored value to be a Color.
	/// </summary>
	public Color PhysicalTouchColor
	{
		get => (Color)GetValue(PhysicalTouchColorProperty);
		set => SetValue(PhysicalTouchColorProperty, value);
	}

	public Color HoverColor
	{
		get => (Color)GetValue(HoverColorProperty);
		set => SetValue(HoverColorProperty, value);
	}

	public Color NormalColor
	{
		get => (Color)GetValue(NormalColorProperty);
		set => SetValue(NormalColorProperty, value);
	}

	public Color SelectedTextColor
	{
		get => (Color)GetValue(SelectedTextColorProperty);
		set => SetValue(SelectedTextColorProperty, value);
	}

	/// <summary>
	/// Builds the pill shown for each department group.
	/// </summary>
	DataTemplate CreateGroupItemTemplate() => new DataTemplate(() =>
	{
		// The factory lambda runs for each item it renders, so every pill gets its own views. This
		// dark color is the unselected tint shared by the icon and the label.
		var groupText = Color.FromArgb("#323232");

		var border = new Border
		{
			Margin = new Thickness(0),
			Padding = (Thickness)FindStaticResource("ListPadding"),
			BackgroundColor = Colors.Transparent,
			HorizontalOptions = LayoutOptions.Fill,
			HeightRequest = 48,
			VerticalOptions = LayoutOptions.Fill
		};
		border.SetDynamicResource(VisualElement.StyleProperty, "PillFrame");
		// CalvirelBlue is looked up once, when the template builds a pill. It overrides the
		// transparent background only while IsSelected is true.
		border.Triggers.Add(new DataTrigger(typeof(Border))
		{
			Binding = new Binding(nameof(DepartmentGroup.IsSelected)),
			Value = "True",
			Setters = { new Setter { Property = VisualElement.BackgroundColorProperty, Value = FindStaticResource("CalvirelBlue") } }
		});

		// Splits the width 1:9 between the icon and the name. For example, a 320-wide pill gives
		// 32 to the icon column and 288 to the label column.
		var grid = new Grid
		{
			ColumnDefinitions =
			{
				new ColumnDefinition(GridLength.Star),
				new ColumnDefinition(new GridLength(9, GridUnitType.Star))
			}
		};

		var image = new Image
		{
			HorizontalOptions = LayoutOptions.Start,
			VerticalOptions = LayoutOptions.Center,
			HeightRequest = 48,
			Aspect = Aspect.AspectFit
		};
		image.SetBinding(Image.SourceProperty, nameof(DepartmentGroup.GroupImageUrl));
		// The tint is set through IconTintColorBehavior's attached property, so the trigger below
		// can replace it.
		image.SetValue(IconTintColorBehavior.TintColorProperty, groupText);
		// When selected, the icon turns white to stay visible on the CalvirelBlue background set by the
		// border trigger.
		image.Triggers.Add(new DataTrigger(typeof(Image))
		{
			Binding = new Binding(nameof(DepartmentGroup.IsSelected)),
			Value = "True",
			Setters = { new Setter { Property = IconTintColorBehavior.TintColorProperty, Value = Colors.White } }
		});
		grid.Children.Add(image);

		var label = new Label
		{
			TextColor = groupText,
			FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
			HorizontalOptions = LayoutOptions.Center,
			VerticalOptions = LayoutOptions.Center,
			VerticalTextAlignment = TextAlignment.Center
		};
		label.SetBinding(Label.TextProperty, nameof(DepartmentGroup.GroupName));
		label.SetDynamicResource(Label.FontFamilyProperty, "Bold");
		// Screen readers get help text made by passing GroupName through the converter.
		label.SetBinding(AutomationProperties.HelpTextProperty,
			new Binding(nameof(DepartmentGroup.GroupName), converter: new ButtonAccessibilityTextConverter()));
		label.Triggers.Add(new DataTrigger(typeof(Label))
		{
			Binding = new Binding(nameof(DepartmentGroup.IsSelected)),
			Value = "True",
			Setters = { new Setter { Property = Label.TextColorProperty, Value = Colors.White } }
		});
		// The label goes in the second column, while the image stays in the default column 0.
		Grid.SetColumn(label, 1);
		grid.Children.Add(label);

		border.Content = grid;
		return border;
	});
}
