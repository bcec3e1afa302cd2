/*
 * Builds the visual tree for one saved-for-later cart item in code. An error line sits above a
 * two-column grid: image and quantity on the left; name, item ID, price, promotion and action
 * links on the right. Text, image and visibility values bind by property name to the item set as
 * the row's binding context. The two buttons instead find the ancestor ShoppingCartViewModel for
 * their commands and pass the item itself as the parameter. Colors, margins and styles are read
 * once from the application resources through StaticResource, while font families and row spacing
 * are dynamic resources that follow later changes.
 */
#nullable disable
namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;
using Pelralix.Mobile.CALVIREL.Standard.Converters;

public partial class ShoppingCartPage : BaseContentPage
{
	private sealed partial class SaveForLaterTemplate
	{
		/// <summary>
		/// Creates new controls on every call, so each row gets its own tree rather than sharing
		/// instances, and hands back the root StackLayout typed as object.
		/// </summary>
		internal object LoadDataTemplate()
		{
			StackLayout root = new StackLayout
			{
				VerticalOptions = LayoutOptions.Fill,
				HorizontalOptions = LayoutOptions.Fill,
				Orientation = StackOrientation.Vertical
			};

			Label errorLabel = new Label
			{
				HorizontalOptions = LayoutOptions.Center
			};
			// The text comes from ErrorMessage, but the label only shows when HasErrorMessage is
			// true, so the two item properties must agree.
			errorLabel.SetBinding(Label.TextProperty, new Binding("ErrorMessage"));
			// SetValue copies the resource value once; if AlertColor is later replaced in the
			// resources, this label keeps the old color, unlike the dynamic resource on row
			// spacing below.
			errorLabel.SetValue(Label.TextColorProperty, StaticResource("AlertColor"));
			errorLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasErrorMessage"));
			root.Children.Add(errorLabel);

			// The Auto column sizes to the image column's 100-unit width request, and the star
			// column takes whatever width remains for the details.
			Grid grid = new Grid
			{
				ColumnDefinitions = new ColumnDefinitionCollection(new ColumnDefinition(GridLength.Auto), new ColumnDefinition(GridLength.Star))
			};
			grid.SetDynamicResource(Grid.RowSpacingProperty, "StandardRowSpacing");

			StackLayout imageColumn = new StackLayout
			{
				HorizontalOptions = LayoutOptions.Fill,
				VerticalOptions = LayoutOptions.Start,
				WidthRequest = 100.0
			};
			Grid.SetColumn(imageColumn, 0);

			Image image = new Image
			{
				Aspect = Aspect.AspectFit,
				VerticalOptions = LayoutOptions.Start,
				HorizontalOptions = LayoutOptions.Fill,
				HeightRequest = 80.0
			};
			image.SetBinding(Image.SourceProperty, new Binding("ImageUrl"));
			image.SetValue(View.MarginProperty, StaticResource("LeftRightMargin"));
			imageColumn.Children.Add(image);

			// The two star columns split this grid's width equally between caption and value, and
			// IsClippedToBounds cuts off any text that overflows.
			Grid quantityGrid = new Grid
			{
				ColumnDefinitions = new ColumnDefinitionCollection(new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Star)),
				HorizontalOptions = LayoutOptions.Start,
				IsClippedToBounds = true
			};
			quantityGrid.SetValue(View.MarginProperty, StaticResource("SmallMargin"));
			quantityGrid.VerticalOptions = LayoutOptions.Center;

			Label quantityCaption = new Label
			{
				Text = AppResources.Product_Quantity,
				VerticalOptions = LayoutOptions.Center
			};
			Grid.SetColumn(quantityCaption, 0);
			quantityCaption.SetDynamicResource(Label.FontFamilyProperty, "Regular");
			// Device.GetNamedSize resolves the Small named size to a platform-specific number at
			// build time, so it does not follow later font-scale changes.
			quantityCaption.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));
			quantityGrid.Children.Add(quantityCaption);

			Label quantityLabel = new Label
			{
				VerticalOptions = LayoutOptions.Center
			};
			quantityLabel.SetBinding(Label.TextProperty, new Binding("Quantity"));
			Grid.SetColumn(quantityLabel, 1);
			quantityLabel.SetDynamicResource(Label.FontFamilyProperty, "Regular");
			quantityLabel.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));
			quantityGrid.Children.Add(quantityLabel);

			imageColumn.Children.Add(quantityGrid);
			grid.Children.Add(imageColumn);

			StackLayout detailsColumn = new StackLayout
			{
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Start,
				Margin = new Thickness(0.0, 0.0, 0.0, 10.0)
			};
			Grid.SetColumn(detailsColumn, 1);

			Label nameLabel = new Label();
			nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
			nameLabel.SetValue(Label.TextColorProperty, StaticResource("BodyTextColor"));
			nameLabel.SetDynamicResource(Label.FontFamilyProperty, "Regular");
			nameLabel.MaxLines = 3;
			nameLabel.VerticalOptions = LayoutOptions.Start;
			nameLabel.HorizontalOptions = LayoutOptions.Start;
			detailsColumn.Children.Add(nameLabel);

			Label itemIdLabel = new Label();
			itemIdLabel.SetValue(Label.TextColorProperty, StaticResource("BodyTextColor"));
			itemIdLabel.SetDynamicResource(Label.FontFamilyProperty, "Regular");
			itemIdLabel.FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label));
			// The ID value is a bound span combined with the localized "Item ID" caption and a
			// literal space, all inside one label.
			Span itemIdValue = new Span();
			itemIdValue.SetBinding(Span.TextProperty, new Binding("OnlineItemId"));
			itemIdLabel.FormattedText = new FormattedString
			{
				Spans =
				{
					new Span { Text = AppResources.Item_ID },
					new Span { Text = " " },
					itemIdValue
				}
			};
			detailsColumn.Children.Add(itemIdLabel);

			Label taxedPriceLabel = new Label();
			// This label and priceLabel below bind the same Price, and their visibility is chosen
			// from BannerId by two different converters. This one adds a "plus tax" suffix in
			// regular font, and the other shows the price alone in bold.
			taxedPriceLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BannerId", converter: new NonFLBDataVisibilityConverter()));
			Span taxedPrice = new Span();
			// The "{0:C}" format uses the current culture's currency, for example 12.5 shows as
			// $12.50 under en-US.
			taxedPrice.SetBinding(Span.TextProperty, new Binding("Price", stringFormat: "{0:C}"));
			taxedPrice.SetValue(Span.TextColorProperty, StaticResource("DefaultTextColor"));
			taxedPrice.SetDynamicResource(Span.FontFamilyProperty, "Regular");
			taxedPrice.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Span));
			Span plusTax = new Span { Text = AppResources.Plus_Tax };
			plusTax.SetValue(Span.TextColorProperty, StaticResource("BodyTextColor"));
			plusTax.FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Span));
			taxedPriceLabel.FormattedText = new FormattedString
			{
				Spans =
				{
					taxedPrice,
					new Span { Text = " " },
					plusTax
				}
			};
			detailsColumn.Children.Add(taxedPriceLabel);

			Label priceLabel = new Label();
			priceLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("BannerId", converter: new FLBDataVisibilityConverter()));
			Span price = new Span();
			price.SetBinding(Span.TextProperty, new Binding("Price", stringFormat: "{0:C}"));
			price.SetValue(Span.TextColorProperty, StaticResource("DefaultTextColor"));
			price.SetDynamicResource(Span.FontFamilyProperty, "Bold");
			price.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Span));
			priceLabel.FormattedText = new FormattedString
			{
				Spans = { price }
			};
			detailsColumn.Children.Add(priceLabel);

			Label promotionLabel = new Label();
			promotionLabel.SetValue(Label.TextColorProperty, StaticResource("CalvirelBlue"));
			promotionLabel.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label));
			Span promotionName = new Span();
			// Produces "Using" followed by a space and the bound PromotionName.
			promotionName.SetBinding(Span.TextProperty, new Binding("PromotionName"));
			promotionLabel.FormattedText = new FormattedString
			{
				Spans =
				{
					new Span { Text = AppResources.Using },
					new Span { Text = " " },
					promotionName
				}
			};
			detailsColumn.Children.Add(promotionLabel);

			StackLayout actions = new StackLayout
			{
				Orientation = StackOrientation.Horizontal
			};

			Button removeButton = new Button
			{
				Text = AppResources.Remove
			};
			removeButton.SetValue(VisualElement.StyleProperty, StaticResource("LinkButtonStyle"));
			removeButton.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Button));
			// FindAncestorBindingContext walks up the visual tree to the first ancestor whose
			// BindingContext is a ShoppingCartViewModel and binds to its DeleteCommand. The row
			// must therefore sit inside such a page for the button to do anything.
			removeButton.SetBinding(Button.CommandProperty, new Binding("DeleteCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ShoppingCartViewModel))));
			// Binding "." passes the row's own item as the command parameter, so the view model
			// knows which item to act on.
			removeButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
			actions.Children.Add(removeButton);

			BoxView separator = new BoxView
			{
				WidthRequest = 1.0,
				BackgroundColor = Colors.LightGray
			};
			// The separator and the move-to-cart button both bind IsAvailable, so for an
			// unavailable item only the Remove link shows.
			separator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsAvailable"));
			actions.Children.Add(separator);

			Button moveToCartButton = new Button
			{
				Text = AppResources.Move_To_Cart
			};
			moveToCartButton.SetValue(VisualElement.StyleProperty, StaticResource("LinkButtonStyle"));
			moveToCartButton.FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Button));
			moveToCartButton.SetBinding(Button.CommandProperty, new Binding("MoveToCartCommand", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ShoppingCartViewModel))));
			moveToCartButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
			moveToCartButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsAvailable"));
			actions.Children.Add(moveToCartButton);

			detailsColumn.Children.Add(actions);
			grid.Children.Add(detailsColumn);
			root.Children.Add(grid);
			return root;
		}

		/// <summary>
		/// Reads the key straight from Application.Current.Resources, which requires a running
		/// application; a key missing from that dictionary makes the indexer throw a
		/// KeyNotFoundException.
		/// </summary>
		private static object StaticResource(string key)
		{
			return Application.Current.Resources[key];
		}
	}
}
