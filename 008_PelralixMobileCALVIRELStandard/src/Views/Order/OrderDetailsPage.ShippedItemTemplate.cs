/*
 * Builds in code the view for one item on the order details page: a grid with the product image on
 * the left and a stack of text rows on the right. The text rows bind to the inherited item context
 * (Name, Price, Quantity, OnlineItemId, TrackingNumber). The two tracking rows' visibility and the
 * tap command instead reach up to the page's OrderDetailViewModel. Colours and fonts are set
 * through dynamic resources, so they follow resource changes at run time. Each call builds a
 * fresh, unshared tree of controls.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Converters;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Order;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Order
{
    public partial class OrderDetailsPage : BaseContentPage
    {
        /// <summary>
        /// Takes no arguments and sets no BindingContext, so every plain binding below resolves
        /// against whatever context the returned root inherits from the list that hosts it. Only
        /// the relative-source bindings look elsewhere.
        /// </summary>
        private static View LoadOrderItemTemplate()
        {
            // Read once and assigned to every span below, so all rows share one medium font size.
            double spanSize = Device.GetNamedSize(NamedSize.Medium, typeof(Span));

            var root = new StackLayout { Orientation = StackOrientation.Vertical };

            // Star widths of 1 and 3 split the width a quarter to three quarters; for example, 400
            // units gives the image 100 and the details 300. The Thickness(0, 10) puts 10 above
            // and below each item and nothing at the sides.
            var grid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition(new GridLength(1, GridUnitType.Star)),
                    new ColumnDefinition(new GridLength(3, GridUnitType.Star)),
                },
                Margin = new Thickness(0, 10),
            };

            var image = new Image();
            Grid.SetColumn(image, 0);
            image.SetBinding(Image.SourceProperty, new Binding("ImageUrl"));
            // AspectFill crops the picture to fill the cell instead of letterboxing it. The fixed
            // 120 height keeps every item's image row the same height whatever the source
            // dimensions.
            image.Aspect = Aspect.AspectFill;
            image.HeightRequest = 120;
            grid.Children.Add(image);

            var details = new StackLayout { Orientation = StackOrientation.Vertical };
            Grid.SetColumn(details, 1);

            var nameLabel = new Label();
            nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
            nameLabel.SetDynamicResource(Label.TextColorProperty, "BodyTextColor");
            nameLabel.SetDynamicResource(Label.FontFamilyProperty, "Regular");
            // Together with TailTruncation, a long name is cut at the end of its second line with
            // an ellipsis instead of pushing the price rows down.
            nameLabel.MaxLines = 2;
            nameLabel.VerticalOptions = LayoutOptions.Start;
            nameLabel.HorizontalOptions = LayoutOptions.Start;
            nameLabel.VerticalTextAlignment = TextAlignment.Start;
            nameLabel.LineBreakMode = LineBreakMode.TailTruncation;
            details.Children.Add(nameLabel);

            var priceLabel = new Label { VerticalOptions = LayoutOptions.Start, VerticalTextAlignment = TextAlignment.Start };
            var priceText = new FormattedString();
            var priceSpan = new Span();
            // The {0:C} format renders Price as currency in the current culture, so 12.5 shows as
            // "$12.50" under en-US. The span after it appends the localized per-item suffix.
            priceSpan.SetBinding(Span.TextProperty, new Binding("Price", stringFormat: "{0:C}"));
            priceSpan.SetDynamicResource(Span.TextColorProperty, "DefaultTextColor");
            priceSpan.SetDynamicResource(Span.FontFamilyProperty, "Bold");
            priceSpan.FontSize = spanSize;
            priceText.Spans.Add(priceSpan);
            // Fixed localized text, not bound, and given no font family, so it falls back to the
            // label's default. This contrasts with the bold bound value before it.
            var eachSpan = new Span { Text = AppResources.OrderDetails_ProductEach };
            eachSpan.SetDynamicResource(Span.TextColorProperty, "BodyTextColor");
            eachSpan.FontSize = spanSize;
            priceText.Spans.Add(eachSpan);
            priceLabel.FormattedText = priceText;
            details.Children.Add(priceLabel);

            var quantityLabel = new Label { VerticalOptions = LayoutOptions.Start, VerticalTextAlignment = TextAlignment.Start };
            var quantityText = new FormattedString();
            // Same caption-then-value pattern as every row that follows: a regular caption in
            // BodyTextColor, then a bold bound value in DefaultTextColor.
            var quantityCaptionSpan = new Span { Text = AppResources.OrderDetails_ProductQuantity };
            quantityCaptionSpan.SetDynamicResource(Span.TextColorProperty, "BodyTextColor");
            quantityCaptionSpan.FontSize = spanSize;
            quantityText.Spans.Add(quantityCaptionSpan);
            var quantitySpan = new Span();
            // No string format is given, so the number is shown with its default text conversion.
            quantitySpan.SetBinding(Span.TextProperty, new Binding("Quantity"));
            quantitySpan.SetDynamicResource(Span.TextColorProperty, "DefaultTextColor");
            quantitySpan.SetDynamicResource(Span.FontFamilyProperty, "Bold");
            quantitySpan.FontSize = spanSize;
            quantityText.Spans.Add(quantitySpan);
            quantityLabel.FormattedText = quantityText;
            details.Children.Add(quantityLabel);

            var itemIdLabel = new Label { VerticalOptions = LayoutOptions.Start, VerticalTextAlignment = TextAlignment.Start };
            var itemIdText = new FormattedString();
            var itemIdCaptionSpan = new Span { Text = AppResources.OrderDetails_ItemId };
            itemIdCaptionSpan.SetDynamicResource(Span.TextColorProperty, "BodyTextColor");
            itemIdCaptionSpan.FontSize = spanSize;
            itemIdText.Spans.Add(itemIdCaptionSpan);
            var itemIdSpan = new Span();
            itemIdSpan.SetBinding(Span.TextProperty, new Binding("OnlineItemId"));
            itemIdSpan.SetDynamicResource(Span.TextColorProperty, "DefaultTextColor");
            itemIdSpan.SetDynamicResource(Span.FontFamilyProperty, "Bold");
            itemIdSpan.FontSize = spanSize;
            itemIdText.Spans.Add(itemIdSpan);
            itemIdLabel.FormattedText = itemIdText;
            details.Children.Add(itemIdLabel);

            var trackingLabel = new Label { VerticalOptions = LayoutOptions.Start, VerticalTextAlignment = TextAlignment.Start };
            // Exactly one of the two tracking rows is visible: this plain-text row when
            // Model.IsJalvavia is true, the tappable row below when it is false. The ancestor
            // lookup reaches the page's OrderDetailViewModel because the item context has no such
            // property.
            trackingLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Model.IsJalvavia",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(OrderDetailViewModel))));
            var trackingText = new FormattedString();
            var trackingCaptionSpan = new Span { Text = AppResources.OrderDetails_TrackingNumber };
            trackingCaptionSpan.SetDynamicResource(Span.TextColorProperty, "BodyTextColor");
            trackingCaptionSpan.FontSize = spanSize;
            trackingText.Spans.Add(trackingCaptionSpan);
            var trackingSpan = new Span();
            trackingSpan.SetBinding(Span.TextProperty, new Binding("TrackingNumber"));
            trackingSpan.SetDynamicResource(Span.TextColorProperty, "DefaultTextColor");
            trackingSpan.SetDynamicResource(Span.FontFamilyProperty, "Bold");
            trackingSpan.FontSize = spanSize;
            trackingText.Spans.Add(trackingSpan);
            trackingLabel.FormattedText = trackingText;
            details.Children.Add(trackingLabel);

            var trackingLinkLabel = new Label { VerticalOptions = LayoutOptions.Start, VerticalTextAlignment = TextAlignment.Start };
            // Unlike the plain tracking row, no span in this row sets its own colour, so caption
            // and number both take the label's link colour.
            trackingLinkLabel.SetDynamicResource(Label.TextColorProperty, "LinkButtonColor");
            trackingLinkLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Model.IsJalvavia",
                converter: new InverseBoolConverter(),
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(OrderDetailViewModel))));
            var trackingLinkText = new FormattedString();
            var trackingLinkCaptionSpan = new Span { Text = AppResources.OrderDetails_TrackingNumber };
            trackingLinkCaptionSpan.FontSize = spanSize;
            trackingLinkText.Spans.Add(trackingLinkCaptionSpan);
            var trackingLinkSpan = new Span();
            trackingLinkSpan.SetBinding(Span.TextProperty, new Binding("TrackingNumber"));
            trackingLinkSpan.SetDynamicResource(Span.FontFamilyProperty, "Bold");
            trackingLinkSpan.FontSize = spanSize;
            // The recognizer sits only on the number span, so tapping the caption text does
            // nothing.
            var trackingTap = new TapGestureRecognizer();
            // The ancestor lookup finds the command on the page's view model, since the item
            // context does not carry it.
            trackingTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ShowTrackingCommand",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(OrderDetailViewModel))));
            // The "." path passes the whole inherited binding context rather than one of its
            // properties, so the command receives the item object itself.
            trackingTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            trackingLinkSpan.GestureRecognizers.Add(trackingTap);
            trackingLinkText.Spans.Add(trackingLinkSpan);
            trackingLinkLabel.FormattedText = trackingLinkText;
            details.Children.Add(trackingLinkLabel);

            // Children order does not decide placement here; the image and details columns were
            // already fixed by the Grid.SetColumn calls.
            grid.Children.Add(details);
            root.Children.Add(grid);
            return root;
        }
    }
}
