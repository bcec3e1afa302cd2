/*
 * Builds in code the item template for the order details page, showing each item in the order as a
 * row with a picture on the left and its name, price, quantity and item id on the right. Each
 * detail line is a formatted label made of two spans: a fixed caption span and a bound value span.
 * Colors and font families come from dynamic resources, so the views follow later changes to those
 * resource keys.
 */
using Microsoft.Maui.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Models.Order;
using Pelralix.Mobile.CALVIREL.Standard.Services.Order;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order;

public partial class OrderDetailsPage : BaseContentPage
{
    private static DataTemplate CreateItemsInOrderTemplate()
    {
        // The factory runs once for each item shown, so every row gets its own views and spans.
        // The bindings carry no source and resolve against each row's BindingContext; nameof keeps
        // the paths equal to the property names.
        return new DataTemplate(() =>
        {
            // Star columns split the width 1:3, so on a 400-unit-wide row the image gets 100 and
            // the details get 300.
            var itemGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition(new GridLength(1, GridUnitType.Star)),
                    new ColumnDefinition(new GridLength(3, GridUnitType.Star))
                },
                Margin = new Thickness(0, 10)
            };

            var image = new Image
            {
                Aspect = Aspect.AspectFill,
                HeightRequest = 120
            };
            image.SetBinding(Image.SourceProperty, new Binding(nameof(ItemsInOrder.ImageUrl)));
            Grid.SetColumn(image, 0);
            itemGrid.Children.Add(image);

            var detailsLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical
            };
            Grid.SetColumn(detailsLayout, 1);

            var nameLabel = new Label
            {
                MaxLines = 2,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Start,
                VerticalTextAlignment = TextAlignment.Start,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            // MaxLines 2 with tail truncation keeps a long name to two lines ending in an
            // ellipsis.
            nameLabel.SetBinding(Label.TextProperty, new Binding(nameof(ItemsInOrder.Name)));
            nameLabel.SetDynamicResource(Label.TextColorProperty, "BodyTextColor");
            nameLabel.SetDynamicResource(Label.FontFamilyProperty, "Regular");
            detailsLayout.Children.Add(nameLabel);

            var priceText = new FormattedString();
            // {0:C} formats with the current culture's currency, so 12.5 shows as "$12.50" under
            // en-US. The value comes before its caption here, while the next two lines put the
            // caption first.
            priceText.Spans.Add(CreateValueSpan(new Binding(nameof(ItemsInOrder.Price), stringFormat: "{0:C}")));
            priceText.Spans.Add(CreateCaptionSpan(AppResources.OrderDetails_ProductEach));
            detailsLayout.Children.Add(CreateFormattedLabel(priceText));

            var quantityText = new FormattedString();
            quantityText.Spans.Add(CreateCaptionSpan(AppResources.OrderDetails_ProductQuantity));
            quantityText.Spans.Add(CreateValueSpan(new Binding(nameof(ItemsInOrder.Quantity))));
            detailsLayout.Children.Add(CreateFormattedLabel(quantityText));

            var itemIdText = new FormattedString();
            itemIdText.Spans.Add(CreateCaptionSpan(AppResources.OrderDetails_ItemId));
            itemIdText.Spans.Add(CreateValueSpan(new Binding(nameof(ItemsInOrder.OnlineItemId))));
            detailsLayout.Children.Add(CreateFormattedLabel(itemIdText));

            itemGrid.Children.Add(detailsLayout);

            var rootLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical
            };
            // The grid is wrapped in a vertical stack, and that stack is the template's root view.
            rootLayout.Children.Add(itemGrid);
            return rootLayout;
        });
    }

    private static Label CreateFormattedLabel(FormattedString text)
    {
        return new Label
        {
            VerticalOptions = LayoutOptions.Start,
            VerticalTextAlignment = TextAlignment.Start,
            FormattedText = text
        };
    }

    /// <summary>
    /// Caption text is set once and not bound. The color comes from the BodyTextColor resource key,
    /// which is looked up at runtime.
    /// </summary>
    private static Span CreateCaptionSpan(string text)
    {
        var span = new Span
        {
            Text = text,
            FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Span))
        };
        span.SetDynamicResource(Span.TextColorProperty, "BodyTextColor");
        return span;
    }

    /// <summary>
    /// Differs from a caption only in its bound text, the DefaultTextColor color and the Bold font
    /// family, which makes the values stand out.
    /// </summary>
    private static Span CreateValueSpan(BindingBase binding)
    {
        var span = new Span
        {
            FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Span))
        };
        span.SetBinding(Span.TextProperty, binding);
        span.SetDynamicResource(Span.TextColorProperty, "DefaultTextColor");
        span.SetDynamicResource(Span.FontFamilyProperty, "Bold");
        return span;
    }
}
