/*
 * Builds the item template used to show promotion items on the landing page: a rounded border
 * holding a two-column grid, with headline and detail labels on the left and an image on the
 * right. The bindings read from each item's binding context, and a tap on the border sends the
 * item to its own selection command.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.AdditionalOptions;

namespace Pelralix.Mobile.CALVIREL.Standard.Views;

public partial class LandingPage : BaseContentPage
{
	private static DataTemplate CreatePromotionItemTemplate()
	{
		// The factory runs each time the template is instantiated, so every item gets its own new
		// border, grid, labels and image.
		return new DataTemplate(() =>
		{
			var border = new Border();
			// Dynamic resources are looked up by key at runtime and follow later changes to the
			// resource dictionaries.
			border.SetDynamicResource(VisualElement.StyleProperty, "RoundedFrame");
			border.VerticalOptions = LayoutOptions.Start;
			border.Margin = new Thickness(0d);
			border.Padding = new Thickness(0d);

			var tapGestureRecognizer = new TapGestureRecognizer();
			// The command comes from the item's own binding context, not the page's.
			tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(PromotionItemViewModel.ItemSelectedCommand)));
			// The path "." binds the whole item as the command parameter.
			tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
			border.GestureRecognizers.Add(tapGestureRecognizer);

			// Column 0 is fixed at 300 units for text and column 1 takes the remaining width; row
			// 0 fills the leftover height while row 1 sizes to the detail text.
			var grid = new Grid
			{
				ColumnDefinitions = new ColumnDefinitionCollection(new ColumnDefinition(new GridLength(300d)), new ColumnDefinition(GridLength.Star)),
				RowDefinitions = new RowDefinitionCollection(new RowDefinition(GridLength.Star), new RowDefinition(GridLength.Auto)),
				HorizontalOptions = LayoutOptions.Fill,
				VerticalOptions = LayoutOptions.Fill
			};

			var promotionTextLabel = new Label();
			promotionTextLabel.SetDynamicResource(View.MarginProperty, "SmallMargin");
			promotionTextLabel.VerticalOptions = LayoutOptions.Fill;
			promotionTextLabel.HorizontalTextAlignment = TextAlignment.Start;
			promotionTextLabel.VerticalTextAlignment = TextAlignment.Center;
			promotionTextLabel.HorizontalOptions = LayoutOptions.Fill;
			promotionTextLabel.LineBreakMode = LineBreakMode.WordWrap;
			promotionTextLabel.SetDynamicResource(VisualElement.StyleProperty, "BoldFontStyle");
			Grid.SetRow(promotionTextLabel, 0);
			Grid.SetColumn(promotionTextLabel, 0);
			promotionTextLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryTextColor");
			promotionTextLabel.SetBinding(Label.TextProperty, new Binding(nameof(PromotionItemViewModel.Text1)));
			grid.Children.Add(promotionTextLabel);

			var detailTextLabel = new Label();
			detailTextLabel.SetDynamicResource(View.MarginProperty, "SmallMargin");
			detailTextLabel.VerticalOptions = LayoutOptions.Fill;
			detailTextLabel.HorizontalTextAlignment = TextAlignment.Start;
			detailTextLabel.VerticalTextAlignment = TextAlignment.Center;
			detailTextLabel.HorizontalOptions = LayoutOptions.Fill;
			detailTextLabel.LineBreakMode = LineBreakMode.WordWrap;
			detailTextLabel.SetDynamicResource(VisualElement.StyleProperty, "BoldFontStyle");
			detailTextLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryTextColor");
			Grid.SetRow(detailTextLabel, 1);
			Grid.SetColumn(detailTextLabel, 0);
			detailTextLabel.SetBinding(Label.TextProperty, new Binding(nameof(PromotionItemViewModel.Text2)));
			grid.Children.Add(detailTextLabel);

			var image = new Image();
			image.Aspect = Aspect.AspectFit;
			// The image asks for at least 100 units of width even if the star column gets little
			// room.
			image.MinimumWidthRequest = 100d;
			image.HorizontalOptions = LayoutOptions.End;
			image.VerticalOptions = LayoutOptions.Fill;
			image.SetBinding(Image.SourceProperty, new Binding(nameof(PromotionItemViewModel.Image)));
			Grid.SetColumn(image, 1);
			Grid.SetRow(image, 0);
			// Spanning both rows lets the image sit beside the headline and the detail text.
			Grid.SetRowSpan(image, 2);
			grid.Children.Add(image);

			border.Content = grid;
			return border;
		});
	}
}
