/*
 * Builds the row template for the card list on the replacement card page, plus a resource lookup
 * the template uses for its selected colour. Each row is a three-column grid: the card image, a
 * details stack with the card name and status, and a chevron. The selected state's background
 * comes from FindStaticResource, which checks the page's resources first and then the
 * application's.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Profile;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Profile;

public partial class RequestReplacementCardPage : BaseContentPage
{
    /// <summary>
    /// The factory lambda runs once for each row view that is created, so every row gets its own
    /// controls. The bindings use Card property names, so they resolve only when the row's binding
    /// context has those properties.
    /// </summary>
    private DataTemplate CreateCardItemTemplate()
    {
        return new DataTemplate(() =>
        {
            // The star widths split the row 3:6:1. For example, a 400-wide row minus two 4-unit
            // column gaps leaves 392, which is 39.2 per star: 117.6 for the image, 235.2 for the
            // details and 39.2 for the chevron.
            var cardGrid = new Grid
            {
                RowSpacing = 4d,
                VerticalOptions = LayoutOptions.Fill,
                RowDefinitions = { new RowDefinition(GridLength.Star) },
                ColumnDefinitions =
                {
                    new ColumnDefinition(new GridLength(3d, GridUnitType.Star)),
                    new ColumnDefinition(new GridLength(6d, GridUnitType.Star)),
                    new ColumnDefinition(GridLength.Star)
                },
                BackgroundColor = Colors.White,
                ColumnSpacing = 4d
            };

            // The group and state names must match the names the visual state manager applies.
            // While Normal is active, its Transparent setter replaces the White background set in
            // the initializer.
            var commonStates = new VisualStateGroup { Name = "CommonStates" };
            var normalState = new VisualState { Name = "Normal" };
            normalState.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Transparent });
            commonStates.States.Add(normalState);
            var selectedState = new VisualState { Name = "Selected" };
            // The lookup runs once per created row, not on every selection. If neither dictionary
            // holds "PrimaryColor", the setter's value is null.
            selectedState.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = FindStaticResource("PrimaryColor") });
            commonStates.States.Add(selectedState);
            VisualStateManager.GetVisualStateGroups(cardGrid).Add(commonStates);

            var imageBorder = new Border
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Padding = new Thickness(0d),
                Margin = new Thickness(0d)
            };
            // A dynamic resource keeps the border's style in step if the "RoundedFrame" entry is
            // replaced later.
            imageBorder.SetDynamicResource(VisualElement.StyleProperty, "RoundedFrame");
            var cardImage = new Image
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Aspect = Aspect.AspectFit
            };
            cardImage.SetBinding(Image.SourceProperty, nameof(Card.ImageUrl));
            imageBorder.Content = cardImage;
            // No column is set, so the border sits in column 0, row 0 by default.
            cardGrid.Children.Add(imageBorder);

            var detailsStack = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(detailsStack, 1);

            var cardNameLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start,
                HorizontalTextAlignment = TextAlignment.Start
            };
            cardNameLabel.FontSize = Device.GetNamedSize(NamedSize.Body, cardNameLabel.GetType());
            // The spans give the card type, a space, the localized EndingIn text, a space and then
            // Last4. Only the first and last spans are bound, so the separators stay fixed.
            var cardNameText = new FormattedString();
            var typeOfCardSpan = new Span();
            typeOfCardSpan.SetBinding(Span.TextProperty, nameof(Card.TypeOfCard));
            cardNameText.Spans.Add(typeOfCardSpan);
            cardNameText.Spans.Add(new Span { Text = " " });
            cardNameText.Spans.Add(new Span { Text = AppResources.EndingIn });
            cardNameText.Spans.Add(new Span { Text = " " });
            var last4Span = new Span();
            last4Span.SetBinding(Span.TextProperty, nameof(Card.Last4));
            cardNameText.Spans.Add(last4Span);
            cardNameLabel.FormattedText = cardNameText;
            detailsStack.Children.Add(cardNameLabel);

            var statusStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 5d
            };
            var statusDot = new Image
            {
                Margin = new Thickness(0d),
                HeightRequest = 10d,
                WidthRequest = 10d,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            // The dot is a font glyph rather than a bitmap, so binding its colour to
            // CardStatusColor tints it per card. The 10x10 size requests keep it small beside the
            // text.
            var statusGlyph = new FontImageSource { Glyph = "●" };
            statusGlyph.SetBinding(FontImageSource.ColorProperty, nameof(Card.CardStatusColor));
            statusDot.Source = statusGlyph;
            statusStack.Children.Add(statusDot);

            var statusLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center
            };
            statusLabel.FontSize = Device.GetNamedSize(NamedSize.Body, statusLabel.GetType());
            var statusText = new FormattedString();
            // This renders as the localized CardStatus label, a colon and then the bound status
            // value.
            statusText.Spans.Add(new Span { Text = AppResources.CardStatus });
            statusText.Spans.Add(new Span { Text = ": " });
            var cardStatusSpan = new Span();
            cardStatusSpan.SetBinding(Span.TextProperty, nameof(Card.CardStatus));
            statusText.Spans.Add(cardStatusSpan);
            statusLabel.FormattedText = statusText;
            statusStack.Children.Add(statusLabel);
            detailsStack.Children.Add(statusStack);
            cardGrid.Children.Add(detailsStack);

            var chevronImage = new Image
            {
                Source = ImageSource.FromFile("chevron_right"),
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                Aspect = Aspect.AspectFit
            };
            // The chevron goes in the narrow one-star column and is aligned to its end edge.
            Grid.SetColumn(chevronImage, 2);
            cardGrid.Children.Add(chevronImage);

            return cardGrid;
        });
    }

    /// <summary>
    /// The page's own dictionary is searched first, so an entry there overrides an application-wide
    /// entry with the same key. The method returns null when no application exists or when neither
    /// dictionary has the key.
    /// </summary>
    private object FindStaticResource(string key)
    {
        if (Resources != null && Resources.TryGetValue(key, out var value))
        {
            return value;
        }

        // This reuses the out variable from the first lookup, which only matters when the page
        // lookup misses.
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
        {
            return value;
        }

        return null;
    }
}
