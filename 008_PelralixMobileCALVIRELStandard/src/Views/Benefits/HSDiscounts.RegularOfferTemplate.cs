/*
 * Builds in code the view for one benefit offer, with every shown value bound to an HsBenefit
 * binding context. The returned outer StackLayout holds a department heading or a spacer, then a
 * bordered card. The card shows a "new" ribbon and label, a favorite button, the image, brand,
 * name, promotion text and a savings line. The favorite button reaches its command through the
 * BenefitCollectionView's own binding context, not the item's. Each call returns a new element
 * tree.
 */
using CommunityToolkit.Maui.Behaviors;
using Microsoft.Maui.Layouts;
using Pelralix.Mobile.CALVIREL.Standard.Converters;
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;

public partial class HSDiscounts : BaseContentPage
{
	private View CreateBenefitItemView()
	{
		var itemLayout = new StackLayout
		{
			Margin = new Thickness(0, 10, 0, 0),
			BackgroundColor = Colors.White,
			HorizontalOptions = LayoutOptions.Fill,
			VerticalOptions = LayoutOptions.Start
		};
		// Align-self Start keeps each item at its own height instead of stretching it to match the
		// tallest item in its flex line.
		FlexLayout.SetAlignSelf(itemLayout, FlexAlignSelf.Start);
		// A relative basis of 0.5 asks for half the parent FlexLayout's main-axis size, so two
		// items can sit side by side.
		FlexLayout.SetBasis(itemLayout, new FlexBasis(0.5f, true));

		var departmentLabel = new Label
		{
			Margin = new Thickness(8, 32, 8, 0),
			FontAttributes = FontAttributes.Bold,
			FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
			TextTransform = TextTransform.Uppercase,
			VerticalOptions = LayoutOptions.End
		};
		departmentLabel.SetDynamicResource(Label.PaddingProperty, "SmallMargin");
		departmentLabel.SetDynamicResource(Label.FontFamilyProperty, "Bold");
		// DataVisibilityConverter turns DepartmentNameDisplay into this label's visibility. The
		// spacer below binds the same value through the inverse converter.
		departmentLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(HsBenefit.DepartmentNameDisplay), converter: new DataVisibilityConverter()));
		departmentLabel.SetBinding(Label.TextProperty, new Binding(nameof(HsBenefit.DepartmentNameDisplay)));
		departmentLabel.SetDynamicResource(Label.TextColorProperty, "CalvirelBlue");
		itemLayout.Children.Add(departmentLabel);

		// Visible when the heading is hidden. Its 17 top margin and 30 height keep vertical space
		// where the heading would be.
		var departmentSpacer = new BoxView
		{
			Margin = new Thickness(0, 17, 0, 0),
			BackgroundColor = Colors.Transparent,
			HeightRequest = 30
		};
		departmentSpacer.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(HsBenefit.DepartmentNameDisplay), converter: new InverseDataVisibilityConverter()));
		itemLayout.Children.Add(departmentSpacer);

		var cardBorder = new Border
		{
			HorizontalOptions = LayoutOptions.Fill,
			VerticalOptions = LayoutOptions.Fill,
			HeightRequest = DeviceInfo.Platform == DevicePlatform.iOS || DeviceInfo.Platform == DevicePlatform.Android ? 340 : 0
		};
		cardBorder.SetDynamicResource(View.MarginProperty, "SmallMargin");
		cardBorder.SetDynamicResource(Border.PaddingProperty, "SmallMargin");

		// Two equal star columns and three auto rows. Row 0 holds the "new" marker and the
		// favorite button, row 1 is covered only by the ribbon's row span, and row 2 holds the
		// details across both columns.
		var cardGrid = new Grid
		{
			ColumnDefinitions = new ColumnDefinitionCollection(new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Star)),
			RowDefinitions = new RowDefinitionCollection(new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Auto)),
			HorizontalOptions = LayoutOptions.Fill,
			VerticalOptions = LayoutOptions.Start
		};

		// IsClippedToBounds trims the rotated green BoxView, which has negative margins, to this
		// 34-high box. What shows is a diagonal band in the card's top-left cell.
		var newRibbonLayout = new StackLayout
		{
			HeightRequest = 34,
			HorizontalOptions = LayoutOptions.Fill,
			VerticalOptions = LayoutOptions.Fill,
			IsClippedToBounds = true
		};
		Grid.SetRow(newRibbonLayout, 0);
		Grid.SetRowSpan(newRibbonLayout, 2);
		Grid.SetColumn(newRibbonLayout, 0);
		// The ribbon and the text label in the same cell are both bound to IsFirst.
		newRibbonLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(HsBenefit.IsFirst)));
		newRibbonLayout.Children.Add(new BoxView
		{
			Margin = new Thickness(-40, -25, -5, 10),
			BackgroundColor = Colors.Green,
			HorizontalOptions = LayoutOptions.Fill,
			Rotation = 155,
			VerticalOptions = LayoutOptions.Fill
		});
		cardGrid.Children.Add(newRibbonLayout);

		var newLabel = new Label
		{
			HorizontalOptions = LayoutOptions.Start,
			Text = AppResources.Offer_New,
			VerticalOptions = LayoutOptions.Center
		};
		Grid.SetRow(newLabel, 0);
		Grid.SetColumn(newLabel, 0);
		newLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(HsBenefit.IsFirst)));
		newLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
		cardGrid.Children.Add(newLabel);

		var favoriteButton = new ImageButton
		{
			BackgroundColor = Colors.Transparent,
			HorizontalOptions = LayoutOptions.End
		};
		favoriteButton.SetDynamicResource(ImageButton.PaddingProperty, "SmallMargin");
		Grid.SetRow(favoriteButton, 0);
		Grid.SetColumn(favoriteButton, 1);
		favoriteButton.SetDynamicResource(IconTintColorBehavior.TintColorProperty, "FavoriteTintColor");
		// The item's binding context is the HsBenefit, so the command is read from the collection
		// view's BindingContext. The parameter "." then passes the HsBenefit itself to
		// FavoriteCommand.
		favoriteButton.SetBinding(ImageButton.CommandProperty, new Binding("BindingContext.FavoriteCommand", source: BenefitCollectionView));
		favoriteButton.SetBinding(ImageButton.CommandParameterProperty, new Binding("."));
		// Gives the image-only button an accessible name taken from FavoriteText.
		favoriteButton.SetBinding(AutomationProperties.NameProperty, new Binding(nameof(HsBenefit.FavoriteText)));
		// The button is hidden for offers whose AllowFavoriting is false.
		favoriteButton.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(HsBenefit.AllowFavoriting)));
		// FavoriteImageConverter maps the IsFavorite flag to the icon shown.
		favoriteButton.SetBinding(ImageButton.SourceProperty, new Binding(nameof(HsBenefit.IsFavorite), converter: new FavoriteImageConverter()));
		cardGrid.Children.Add(favoriteButton);

		var detailsLayout = new StackLayout();
		Grid.SetRow(detailsLayout, 2);
		Grid.SetColumnSpan(detailsLayout, 2);

		// MinimumHeightRequest matches HeightRequest, so the image slot keeps 140 units. AspectFit
		// scales the picture inside that slot without cropping.
		var benefitImage = new Image
		{
			Aspect = Aspect.AspectFit,
			HeightRequest = 140,
			BackgroundColor = Colors.Transparent,
			MinimumHeightRequest = 140
		};
		benefitImage.SetBinding(Image.SourceProperty, new Binding(nameof(HsBenefit.ImageUrl)));
		detailsLayout.Children.Add(benefitImage);

		// Brand and name each wrap to at most 2 lines, and longer text ends in an ellipsis.
		var brandLabel = new Label
		{
			FontAttributes = FontAttributes.Bold,
			FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label)),
			LineBreakMode = LineBreakMode.TailTruncation,
			MaxLines = 2
		};
		brandLabel.SetDynamicResource(Label.FontFamilyProperty, "Bold");
		brandLabel.SetBinding(Label.TextProperty, new Binding(nameof(HsBenefit.Brand)));
		brandLabel.SetDynamicResource(Label.TextColorProperty, "BodyTextColor");
		detailsLayout.Children.Add(brandLabel);

		var nameLabel = new Label
		{
			FontAttributes = FontAttributes.Bold,
			FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label)),
			LineBreakMode = LineBreakMode.TailTruncation,
			MaxLines = 2
		};
		nameLabel.SetDynamicResource(Label.FontFamilyProperty, "Bold");
		nameLabel.SetBinding(Label.TextProperty, new Binding(nameof(HsBenefit.Name)));
		nameLabel.SetDynamicResource(Label.TextColorProperty, "BodyTextColor");
		detailsLayout.Children.Add(nameLabel);

		var promotionLabel = new Label
		{
			FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
			LineBreakMode = LineBreakMode.TailTruncation,
			MaxLines = 2
		};
		promotionLabel.SetBinding(Label.TextProperty, new Binding(nameof(HsBenefit.PromotionDetail)));
		promotionLabel.SetDynamicResource(Label.TextColorProperty, "BodyTextColor");
		detailsLayout.Children.Add(promotionLabel);

		// Two auto columns place the fresh-produce icon directly after the savings text rather
		// than at the far edge.
		var savingsGrid = new Grid
		{
			ColumnDefinitions = new ColumnDefinitionCollection(new ColumnDefinition(GridLength.Auto), new ColumnDefinition(GridLength.Auto)),
			HorizontalOptions = LayoutOptions.Fill,
			VerticalOptions = LayoutOptions.End
		};

		var savingsLabel = new Label
		{
			FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
			LineBreakMode = LineBreakMode.TailTruncation,
			MaxLines = 1,
			VerticalOptions = LayoutOptions.End,
			VerticalTextAlignment = TextAlignment.End
		};
		Grid.SetColumn(savingsLabel, 0);
		savingsLabel.SetDynamicResource(Label.PaddingProperty, "TopBottomSmallMargin");
		savingsLabel.SetDynamicResource(Label.TextColorProperty, "CalvirelBlue");
		// The text is three spans: the Save_upto resource string, a space, and the bound amount.
		var savingsText = new FormattedString();
		savingsText.Spans.Add(new Span { Text = AppResources.Save_upto });
		savingsText.Spans.Add(new Span { Text = " " });
		var savingsAmountSpan = new Span();
		// "{0:c}" formats SavingsAmount as currency in the current culture. For example, 12.5
		// becomes "$12.50" under en-US.
		savingsAmountSpan.SetBinding(Span.TextProperty, new Binding(nameof(HsBenefit.SavingsAmount), stringFormat: "{0:c}"));
		savingsText.Spans.Add(savingsAmountSpan);
		savingsLabel.FormattedText = savingsText;
		savingsGrid.Children.Add(savingsLabel);

		// A bundled image, shown in the second column only when HasFreshProducePerks is true.
		var freshProduceImage = new Image
		{
			Aspect = Aspect.AspectFit,
			Source = ImageSource.FromFile("fresh_produce"),
			VerticalOptions = LayoutOptions.Center
		};
		Grid.SetColumn(freshProduceImage, 1);
		freshProduceImage.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(HsBenefit.HasFreshProducePerks)));
		savingsGrid.Children.Add(freshProduceImage);

		// The nesting runs from the inside out: savings row into details, details into the card
		// grid, grid into the border, border after the heading or spacer.
		detailsLayout.Children.Add(savingsGrid);
		cardGrid.Children.Add(detailsLayout);
		cardBorder.Content = cardGrid;
		itemLayout.Children.Add(cardBorder);
		return itemLayout;
	}
}
