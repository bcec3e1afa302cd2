/*
 * Builds, entirely in code, the visual tree for one benefit tile on the HSDiscounts page, and
 * returns it without attaching it anywhere. Every changing value reaches the tile through bindings
 * to HsBenefit property names, so the tile shows whatever item becomes its BindingContext. The
 * favorite command is the exception: it is resolved through the page's BenefitCollectionView
 * element rather than the item. Colors, margins and fonts come from dynamic resources, so the tile
 * follows resource changes after it has been built.
 */
using CommunityToolkit.Maui.Behaviors;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using Pelralix.Mobile.CALVIREL.Standard.Converters;
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class HSDiscounts : BaseContentPage
{
    /// <summary>
    /// Nests the parts as StackLayout item, then an optional department header or spacer, then a
    /// Border card, then a three-row, two-column Grid. The Grid holds the ribbon, the "new" label,
    /// the favorite button, a details stack and the locked overlay. Each call returns a new,
    /// unshared tree.
    /// </summary>
    private StackLayout CreateBenefitItem()
    {
        var item = new StackLayout
        {
            BackgroundColor = Colors.White,
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Start
        };
        // These attached properties only take effect when the item sits in a FlexLayout. A
        // relative basis of 1 asks for 100% of the line, so each tile claims a full row.
        FlexLayout.SetAlignSelf(item, FlexAlignSelf.Start);
        FlexLayout.SetBasis(item, new FlexBasis(1f, true));

        var departmentLabel = new Label
        {
            FontAttributes = FontAttributes.Bold,
            FontSize = Device.GetNamedSize(NamedSize.Micro, typeof(Label)),
            TextTransform = TextTransform.Uppercase,
            VerticalOptions = LayoutOptions.Start
        };
        // SetDynamicResource tracks the named resource, so a later change to SmallMargin, Bold or
        // CalvirelBlue restyles existing tiles.
        departmentLabel.SetDynamicResource(Label.PaddingProperty, "SmallMargin");
        departmentLabel.SetDynamicResource(View.MarginProperty, "SmallMargin");
        departmentLabel.SetDynamicResource(Label.FontFamilyProperty, "Bold");
        // The header and the spacer below it both key off DepartmentNameDisplay, through two
        // different converters. Each converter alone decides when its element is shown.
        departmentLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(HsBenefit.DepartmentNameDisplay), converter: new DataVisibilityConverter()));
        departmentLabel.SetBinding(Label.TextProperty, new Binding(nameof(HsBenefit.DepartmentNameDisplay)));
        departmentLabel.SetDynamicResource(Label.TextColorProperty, "CalvirelBlue");
        item.Children.Add(departmentLabel);

        var departmentSpacer = new BoxView
        {
            Margin = new Thickness(0, 17, 0, 0),
            BackgroundColor = Colors.Transparent,
            HeightRequest = 30
        };
        // The spacer has a fixed 30 height plus a 17 top margin. That reserves vertical space when
        // the header is hidden.
        departmentSpacer.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(HsBenefit.DepartmentNameDisplay), converter: new InverseDataVisibilityConverter()));
        item.Children.Add(departmentSpacer);

        // The card's SmallMargin padding insets all grid content, including the ribbon and the
        // overlay.
        var card = new Border
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill
        };
        card.SetDynamicResource(View.MarginProperty, "SmallMargin");
        card.SetDynamicResource(Border.PaddingProperty, "SmallMargin");
        AbsoluteLayout.SetLayoutBounds(card, new Rect(0, 0, 1, 1));
        AbsoluteLayout.SetLayoutFlags(card, AbsoluteLayoutFlags.All);
        AutomationProperties.SetIsInAccessibleTree(card, true);

        // Rows 0 and 1 are star-sized and share whatever height is left after the Auto row 2,
        // which holds the details.
        var cardGrid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Star)
            },
            RowDefinitions =
            {
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Auto)
            },
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Start
        };
        AutomationProperties.SetIsInAccessibleTree(cardGrid, true);

        // IsClippedToBounds trims the oversized rotated box below to this 34-high strip across
        // rows 0 and 1 of column 0, so only a diagonal band shows.
        var newRibbon = new StackLayout
        {
            HeightRequest = 34,
            HorizontalOptions = LayoutOptions.Fill,
            IsClippedToBounds = true,
            VerticalOptions = LayoutOptions.Fill
        };
        Grid.SetRow(newRibbon, 0);
        Grid.SetRowSpan(newRibbon, 2);
        Grid.SetColumn(newRibbon, 0);
        // The ribbon appears only for items flagged IsFirst; the "new" label in row 0 follows the
        // same flag.
        newRibbon.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(HsBenefit.IsFirst)));
        // The large negative left and top margins enlarge the box well past the strip before the
        // 155° rotation. Clipping then leaves a slanted green band.
        newRibbon.Children.Add(new BoxView
        {
            Margin = new Thickness(-160, -80, -5, 10),
            BackgroundColor = Colors.Green,
            HorizontalOptions = LayoutOptions.Fill,
            Rotation = 155,
            VerticalOptions = LayoutOptions.Fill
        });
        cardGrid.Children.Add(newRibbon);

        var newLabel = new Label
        {
            Margin = new Thickness(4),
            HorizontalOptions = LayoutOptions.Start,
            Text = AppResources.Offer_New,
            VerticalOptions = LayoutOptions.Center
        };
        AutomationProperties.SetIsInAccessibleTree(newLabel, true);
        Grid.SetRow(newLabel, 0);
        Grid.SetColumn(newLabel, 0);
        newLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(HsBenefit.IsFirst)));
        newLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
        cardGrid.Children.Add(newLabel);

        // The button sits at the end of column 1 in row 0, opposite the "new" label in column 0.
        var favoriteButton = new ImageButton
        {
            BackgroundColor = Colors.Transparent,
            HorizontalOptions = LayoutOptions.End
        };
        Grid.SetRow(favoriteButton, 0);
        favoriteButton.SetDynamicResource(ImageButton.PaddingProperty, "SmallMargin");
        Grid.SetColumn(favoriteButton, 1);
        favoriteButton.SetDynamicResource(IconTintColorBehavior.TintColorProperty, "FavoriteTintColor");
        // The binding source is the BenefitCollectionView element, so
        // "BindingContext.FavoriteCommand" reads the command from that element's context and not
        // from the HsBenefit item.
        favoriteButton.SetBinding(ImageButton.CommandProperty, new Binding("BindingContext.FavoriteCommand", source: BenefitCollectionView));
        // "." passes the whole bound HsBenefit to the command, which is how it knows which offer
        // to toggle.
        favoriteButton.SetBinding(ImageButton.CommandParameterProperty, new Binding("."));
        favoriteButton.SetBinding(AutomationProperties.NameProperty, new Binding(nameof(HsBenefit.FavoriteText)));
        favoriteButton.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(HsBenefit.AllowFavoriting)));
        // The icon is derived from IsFavorite through FavoriteImageConverter, so it changes
        // whenever that property is raised.
        favoriteButton.SetBinding(ImageButton.SourceProperty, new Binding(nameof(HsBenefit.IsFavorite), converter: new FavoriteImageConverter()));
        cardGrid.Children.Add(favoriteButton);

        // Spanning both columns of the Auto row 2 lets the image and text use the full card width.
        var details = new StackLayout();
        Grid.SetRow(details, 2);
        Grid.SetColumnSpan(details, 2);

        // The fixed 140 height and minimum keep tiles aligned even when images load late or fail.
        // AspectFit letterboxes the image instead of cropping it.
        var benefitImage = new Image
        {
            Aspect = Aspect.AspectFit,
            BackgroundColor = Colors.Transparent,
            HeightRequest = 140,
            MinimumHeightRequest = 140
        };
        benefitImage.SetBinding(Image.SourceProperty, new Binding(nameof(HsBenefit.ImageUrl)));
        details.Children.Add(benefitImage);

        var brandLabel = new Label
        {
            FontAttributes = FontAttributes.Bold,
            FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label)),
            LineBreakMode = LineBreakMode.TailTruncation,
            MaxLines = 1
        };
        brandLabel.SetDynamicResource(Label.FontFamilyProperty, "Bold");
        brandLabel.SetBinding(Label.TextProperty, new Binding(nameof(HsBenefit.Brand)));
        brandLabel.SetDynamicResource(Label.TextColorProperty, "BodyTextColor");
        details.Children.Add(brandLabel);

        var nameLabel = new Label
        {
            FontAttributes = FontAttributes.Bold,
            FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label)),
            LineBreakMode = LineBreakMode.TailTruncation,
            MaxLines = 1
        };
        nameLabel.SetBinding(Label.TextProperty, new Binding(nameof(HsBenefit.Name)));
        nameLabel.SetDynamicResource(Label.TextColorProperty, "BodyTextColor");
        details.Children.Add(nameLabel);

        var promotionLabel = new Label
        {
            FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
            LineBreakMode = LineBreakMode.WordWrap,
            MaxLines = 3
        };
        promotionLabel.SetBinding(Label.TextProperty, new Binding(nameof(HsBenefit.PromotionDetail)));
        promotionLabel.SetDynamicResource(Label.TextColorProperty, "BodyTextColor");
        details.Children.Add(promotionLabel);

        // Two Auto columns place the savings text and the produce icon side by side. Each column
        // takes only the width its content needs.
        var savingsGrid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Auto)
            },
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.End
        };

        var savingsLabel = new Label
        {
            FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
            LineBreakMode = LineBreakMode.TailTruncation,
            MaxLines = 1,
            VerticalOptions = LayoutOptions.Center,
            VerticalTextAlignment = TextAlignment.End
        };
        Grid.SetColumn(savingsLabel, 0);
        savingsLabel.SetDynamicResource(Label.PaddingProperty, "SmallMargin");
        savingsLabel.SetDynamicResource(View.MarginProperty, "MicroBottomMargin");
        savingsLabel.SetDynamicResource(Label.TextColorProperty, "CalvirelBlue");
        // The FormattedString joins a fixed localized prefix, a space and a bound amount. Only the
        // last span changes per item.
        var savingsText = new FormattedString();
        savingsText.Spans.Add(new Span { Text = AppResources.Save_upto });
        savingsText.Spans.Add(new Span { Text = " " });
        var amountSpan = new Span();
        // "{0:c}" formats with the current culture's currency. For example, a SavingsAmount of
        // 12.5 under en-US reads "$12.50".
        amountSpan.SetBinding(Span.TextProperty, new Binding(nameof(HsBenefit.SavingsAmount), stringFormat: "{0:c}"));
        savingsText.Spans.Add(amountSpan);
        savingsLabel.FormattedText = savingsText;
        savingsGrid.Children.Add(savingsLabel);

        var produceImage = new Image
        {
            Aspect = Aspect.AspectFit,
            Source = ImageSource.FromFile("fresh_produce"),
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetColumn(produceImage, 1);
        // When HasFreshProducePerks is false, the Auto column collapses and the savings text keeps
        // the row.
        produceImage.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(HsBenefit.HasFreshProducePerks)));
        savingsGrid.Children.Add(produceImage);

        details.Children.Add(savingsGrid);
        cardGrid.Children.Add(details);

        // Added last and spanning all three rows and both columns, the overlay is drawn above
        // every other child of the grid when visible.
        var lockedOverlay = new LockedOfferOverlay();
        Grid.SetRow(lockedOverlay, 0);
        Grid.SetRowSpan(lockedOverlay, 3);
        AutomationProperties.SetIsInAccessibleTree(lockedOverlay, true);
        Grid.SetColumn(lockedOverlay, 0);
        Grid.SetColumnSpan(lockedOverlay, 2);
        lockedOverlay.SetDynamicResource(View.MarginProperty, "NegativeSmallMargin");
        lockedOverlay.SetDynamicResource(Microsoft.Maui.Controls.Compatibility.Layout.PaddingProperty, "NegativeSmallMargin");
        // Visibility follows IsLocked alone. The content beneath it stays in the tree either way.
        lockedOverlay.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(HsBenefit.IsLocked)));
        cardGrid.Children.Add(lockedOverlay);

        // The card takes the grid only after all children are added. Appending it last puts it
        // below the header or spacer in the item.
        card.Content = cardGrid;
        item.Children.Add(card);
        return item;
    }
}
